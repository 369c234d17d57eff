/*
 * Recognizes currency amounts, date/time literals that start with a T, TS or D prefix, unquoted
 * identifiers, @-variables, single-quoted strings with and without a leading mN call, identifiers
 * in brackets or double quotes, and a catch-all single character. Each rule reads characters
 * through input.LA, consumes the ones it accepts, and on success writes its token type and channel
 * into the shared state object. While backtracking is active (state.backtracking > 0), a mismatch
 * sets state.failed and returns instead of throwing. Because of that, every nested Match or rule
 * call is followed by a state.failed check that unwinds the caller. mNonQuotedIdentifier hands
 * some inputs to mCurrency and retypes the result.
 */
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	#pragma warning disable 168, 219
	#pragma warning disable 162

	public partial class TransactSQLLexer
	{
		/// <summary>
		/// Matches one currency sign from the listed code points, then either one or more digits
		/// with an optional fraction, or a '.' followed by one or more digits. For example, "$12."
		/// matches through the digits-first branch and "$.5" through the leading-dot branch. "$."
		/// fails, because the leading-dot branch needs a digit after the dot, and "$" alone fails
		/// because nothing numeric follows.
		/// </summary>
		[GrammarRule("Currency")]
		protected void mCurrency()
		{
			try
			{
				int _type = Currency;
				// Channel 0 is the default channel; in this document only mBAD replaces it.
				int _channel = 0;
				// Characters are compared as ints, so each pair of numbers is an inclusive range
				// on the raw character value.
				if (input.LA(1) == '$' || (input.LA(1) >= 163 && input.LA(1) <= 165) ||
				    (input.LA(1) >= 2546 && input.LA(1) <= 2547) || input.LA(1) == 3647 ||
				    (input.LA(1) >= 8352 && input.LA(1) <= 8356) || (input.LA(1) >= 8358 && input.LA(1) <= 8363))
				{
					input.Consume();
					state.failed = false;
				}
				else
				{
					// When backtracking, the failure is reported through state.failed, so a
					// speculative attempt can be abandoned without the cost of an exception.
					if (state.backtracking > 0)
					{
						state.failed = true;
						return;
					}

					MismatchedSetException mse =
						new MismatchedSetException(null, input);
					// Recover is called before the throw so the lexer's own recovery runs before
					// the caller sees the exception.
					Recover(mse);
					throw mse;
				}

				// One character of lookahead picks the digits-first form or the leading-dot form;
				// any other character means no number follows the sign.
				int alt20 = 2;
				try
				{
					int LA20_0 = input.LA(1);
					if ((LA20_0 >= '0' && LA20_0 <= '9'))
					{
						alt20 = 1;
					}
					else if ((LA20_0 == '.'))
					{
						alt20 = 2;
					}
					else
					{
						if (state.backtracking > 0)
						{
							state.failed = true;
							return;
						}

						NoViableAltException nvae_d20s0 =
							new NoViableAltException("", 20, 0, input);

						throw nvae_d20s0;
					}
				}
				finally
				{
				}

				switch (alt20)
				{
					case 1:
					{
						// cnt16 counts digits so the loop can demand at least one; the decision
						// above already guarantees the first character is a digit.
						int cnt16 = 0;
						while (true)
						{
							int alt16 = 2;
							try
							{
								int LA16_0 = input.LA(1);
								if ((LA16_0 >= '0' && LA16_0 <= '9'))
								{
									alt16 = 1;
								}
							}
							finally
							{
							}

							if (alt16 == 1)
							{
								input.Consume();
								state.failed = false;
							}
							else
							{
								if (cnt16 >= 1)
								{
									break;
								}

								if (state.backtracking > 0)
								{
									state.failed = true;
									return;
								}

								EarlyExitException eee = new EarlyExitException(16, input);
								throw eee;
							}

							cnt16++;
						}

						// The fraction is optional, and when present its dot may be followed by
						// zero digits, so "$5." is a complete match.
						int alt18 = 2;
						try
						{
							int LA18_0 = input.LA(1);
							if ((LA18_0 == '.'))
							{
								alt18 = 1;
							}
						}
						finally
						{
						}

						if (alt18 == 1)
						{
							// Match signals failure through state.failed during backtracking,
							// hence the immediate check after it.
							Match('.');
							if (state.failed) return;
							while (true)
							{
								int alt17 = 2;
								try
								{
									int LA17_0 = input.LA(1);
									if ((LA17_0 >= '0' && LA17_0 <= '9'))
									{
										alt17 = 1;
									}
								}
								finally
								{
								}

								if (alt17 != 1)
								{
									break;
								}

								input.Consume();
								state.failed = false;
							}
						}
					}
						break;
					case 2:
					{
						// Leading-dot form: unlike the fraction above, at least one digit must
						// follow the dot, enforced by cnt19 and EarlyExitException.
						Match('.');
						if (state.failed) return;
						int cnt19 = 0;
						while (true)
						{
							int alt19 = 2;
							try
							{
								int LA19_0 = input.LA(1);
								if ((LA19_0 >= '0' && LA19_0 <= '9'))
								{
									alt19 = 1;
								}
							}
							finally
							{
							}

							if (alt19 == 1)
							{
								input.Consume();
								state.failed = false;
							}
							else
							{
								if (cnt19 >= 1)
								{
									break;
								}

								if (state.backtracking > 0)
								{
									state.failed = true;
									return;
								}

								EarlyExitException eee =
									new EarlyExitException(19, input);
								throw eee;
							}

							cnt19++;
						}
					}
						break;
				}

				// Type and channel are stored only after the whole rule has matched; every early
				// return leaves them as they were.
				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Matches a prefix chosen by lookahead (T followed by S, T followed by a quote or N, or D,
		/// in either case), then an optional N, then a quoted body in which a doubled quote
		/// continues the literal. Input starting with "d" always takes the third branch, whatever
		/// follows it.
		/// </summary>
		[GrammarRule("ODBCDateTime")]
		private void mODBCDateTime()
		{
			try
			{
				int _type = ODBCDateTime;
				int _channel = 0;
				int alt21 = 3;
				try
				{
					int LA21_0 = input.LA(1);
					// Only a leading T needs a second character of lookahead, to tell the TS
					// branch from the plain T branch; any other second character is an error.
					if ((LA21_0 == 'T' || LA21_0 == 't'))
					{
						int LA21_1 = input.LA(2);
						if ((LA21_1 == 'S' || LA21_1 == 's'))
						{
							alt21 = 1;
						}
						else
						{
							switch (LA21_1)
							{
								case '\'':
								case 'N':
								case 'n':
								{
									alt21 = 2;
								}
									break;
								default:
								{
									if (state.backtracking > 0)
									{
										state.failed = true;
										return;
									}

									NoViableAltException nvae_d21s1 =
										new NoViableAltException("", 21, 1, input);

									throw nvae_d21s1;
								}
							}
						}
					}
					else if ((LA21_0 == 'D' || LA21_0 == 'd'))
					{
						alt21 = 3;
					}
					else
					{
						if (state.backtracking > 0)
						{
							state.failed = true;
							return;
						}

						NoViableAltException nvae_d21s0 =
							new NoViableAltException("", 21, 0, input);

						throw nvae_d21s0;
					}
				}
				finally
				{
				}

				switch (alt21)
				{
					case 1:
					{
						mT();
						if (state.failed) return;
						mS();
						if (state.failed) return;
					}
						break;
					case 2:
					{
						mT();
						if (state.failed) return;
					}
						break;
					case 3:
					{
						mD();
						if (state.failed) return;
					}
						break;
				}

				// An N between the prefix and the opening quote is consumed when present and is
				// not required.
				int alt22 = 2;
				try
				{
					int LA22_0 = input.LA(1);
					if ((LA22_0 == 'N' || LA22_0 == 'n'))
					{
						alt22 = 1;
					}
				}
				finally
				{
				}

				if (alt22 == 1)
				{
					input.Consume();
					state.failed = false;
				}

				Match('\'');
				if (state.failed) return;
				// The two ranges exclude only '\'' (between '&' and '('), so the body runs up to
				// the next single quote.
				while (true)
				{
					int alt23 = 2;
					try
					{
						int LA23_0 = input.LA(1);
						if ((LA23_0 >= '\u0000' && LA23_0 <= '&') ||
						    (LA23_0 >= '(' && LA23_0 <= '\uFFFF'))
						{
							alt23 = 1;
						}
					}
					finally
					{
					}

					if (alt23 != 1)
					{
						break;
					}

					input.Consume();
					state.failed = false;
				}

				Match('\'');
				if (state.failed) return;
				// Each further quote reopens the literal: it is matched, more body characters are
				// consumed, and another closing quote is required.
				while (true)
				{
					int alt25 = 2;
					try
					{
						int LA25_0 = input.LA(1);
						if ((LA25_0 == '\''))
						{
							alt25 = 1;
						}
					}
					finally
					{
					}

					if (alt25 != 1)
					{
						break;
					}

					Match('\'');
					if (state.failed) return;
					while (true)
					{
						int alt24 = 2;
						try
						{
							int LA24_0 = input.LA(1);
							if ((LA24_0 >= '\u0000' && LA24_0 <= '&') ||
							    (LA24_0 >= '(' && LA24_0 <= '\uFFFF'))
							{
								alt24 = 1;
							}
						}
						finally
						{
						}

						if (alt24 != 1)
						{
							break;
						}

						input.Consume();
						state.failed = false;
					}

					Match('\'');
					if (state.failed) return;
				}

				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Decides whether text that starts with a currency sign is an amount or an identifier. It
		/// then either delegates to mCurrency and retypes the token as Currency, or consumes one
		/// start character followed by any run of identifier characters.
		/// </summary>
		[GrammarRule("NonQuotedIdentifier")]
		private void mNonQuotedIdentifier()
		{
			try
			{
				int _type = NonQuotedIdentifier;
				int _channel = 0;
				int alt27 = 2;
				try
				{
					int LA27_0 = input.LA(1);
					// A currency sign other than '$' starts an identifier unless a digit or '.'
					// follows and the synpred2 predicate succeeds. '$' has no identifier fallback:
					// without the predicate, it reaches the error branch.
					if (((LA27_0 >= 163 && LA27_0 <= 165) ||
					     (LA27_0 >= 2546 && LA27_0 <= 2547) || LA27_0 == 3647 ||
					     (LA27_0 >= 8352 && LA27_0 <= 8356) || (LA27_0 >= 8358 && LA27_0 <= 8363)))
					{
						int LA27_1 = input.LA(2);
						if ((LA27_1 >= '0' && LA27_1 <= '9'))
						{
							if ((EvaluatePredicate(synpred2_TransactSQL_fragment)))
							{
								alt27 = 1;
							}
							else
							{
								alt27 = 2;
							}
						}
						else if ((LA27_1 == '.' && EvaluatePredicate(synpred2_TransactSQL_fragment)))
						{
							alt27 = 1;
						}
						else
						{
							alt27 = 2;
						}
					}
					else if ((LA27_0 == '$' && EvaluatePredicate(synpred2_TransactSQL_fragment)))
					{
						alt27 = 1;
					}
					else if ((LA27_0 == '#' ||
					          (LA27_0 >= 'A' && LA27_0 <= 'Z') ||
					          LA27_0 == '_' ||
					          (LA27_0 >= 'a' && LA27_0 <= 'z') ||
					          (LA27_0 >= 128 && LA27_0 <= 162) ||
					          (LA27_0 >= 166 && LA27_0 <= 2545) || (LA27_0 >= 2548 && LA27_0 <= 3646) ||
					          (LA27_0 >= 3648 && LA27_0 <= 8351) || LA27_0 == 8357 || (LA27_0 >= 8364 && LA27_0 <= '\uFFFE')))
					{
						alt27 = 2;
					}
					else
					{
						if (state.backtracking > 0)
						{
							state.failed = true;
							return;
						}

						NoViableAltException nvae_d27s0 =
							new NoViableAltException("", 27, 0, input);

						throw nvae_d27s0;
					}
				}
				finally
				{
				}

				switch (alt27)
				{
					case 1:
					{
						mCurrency();
						if (state.failed) return;
						// mCurrency already stores Currency in state.type, but this rule's final
						// assignment writes _type over it, so _type itself must be switched;
						// outside backtracking only, so a speculative pass leaves it alone.
						if (state.backtracking == 0)
						{
							_type = Currency;
						}
					}
						break;
					case 2:
					{
						// The decision above has already checked the start character, so it is
						// consumed without another test.
						input.Consume();
						state.failed = false;
						while (true)
						{
							int alt26 = 2;
							try
							{
								int LA26_0 = input.LA(1);
								// Continuation characters add digits, '@', '$' and '#' to the
								// start set, so "a1@$" lexes as one identifier while a leading
								// digit or '@' does not start one.
								if (((LA26_0 >= '#' && LA26_0 <= '$') ||
								     (LA26_0 >= '0' && LA26_0 <= '9') ||
								     (LA26_0 >= '@' && LA26_0 <= 'Z') ||
								     LA26_0 == '_' ||
								     (LA26_0 >= 'a' && LA26_0 <= 'z') ||
								     (LA26_0 >= 128 && LA26_0 <= '\uFFFE')))
								{
									alt26 = 1;
								}
							}
							finally
							{
							}

							if (alt26 != 1)
							{
								break;
							}

							input.Consume();
							state.failed = false;
						}
					}
						break;
				}

				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}

		[GrammarRule("Variable")]
		private void mVariable()
		{
			try
			{
				int _type = Variable;
				int _channel = 0;
				{
					Match('@');
					if (state.failed) return;
					while (true)
					{
						int alt34 = 2;
						try
						{
							int LA34_0 = input.LA(1);
							if (((LA34_0 >= '#' && LA34_0 <= '$') ||
							     (LA34_0 >= '0' && LA34_0 <= '9') ||
							     (LA34_0 >= '@' && LA34_0 <= 'Z') ||
							     LA34_0 == '_' ||
							     (LA34_0 >= 'a' && LA34_0 <= 'z') ||
							     (LA34_0 >= 128 && LA34_0 <= '\uFFFE')))
							{
								alt34 = 1;
							}
						}
						finally
						{
						}

						if (alt34 != 1)
						{
							break;
						}

						input.Consume();
						state.failed = false;
					}
				}

				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Matches a single-quoted string in which a doubled quote continues the literal. For
		/// 'it''s', the body "it" ends at the first inner quote, the loop sees a second quote,
		/// matches it, consumes "s", and then matches the closing quote.
		/// </summary>
		[GrammarRule("ASCIIStringLiteral")]
		private void mASCIIStringLiteral()
		{
			try
			{
				int _type = ASCIIStringLiteral;
				int _channel = 0;
				{
					Match('\'');
					if (state.failed) return;
					while (true)
					{
						int alt35 = 2;
						try
						{
							int LA35_0 = input.LA(1);
							if ((LA35_0 >= '\u0000' && LA35_0 <= '&') ||
							    (LA35_0 >= '(' && LA35_0 <= '\uFFFF'))
							{
								alt35 = 1;
							}
						}
						finally
						{
						}

						if (alt35 != 1)
						{
							break;
						}

						input.Consume();
						state.failed = false;
					}

					Match('\'');
					if (state.failed) return;
					while (true)
					{
						int alt37 = 2;
						try
						{
							int LA37_0 = input.LA(1);
							if ((LA37_0 == '\''))
							{
								alt37 = 1;
							}
						}
						finally
						{
						}

						if (alt37 != 1)
						{
							break;
						}

						Match('\'');
						if (state.failed) return;
						while (true)
						{
							int alt36 = 2;
							try
							{
								int LA36_0 = input.LA(1);
								if ((LA36_0 >= '\u0000' && LA36_0 <= '&') ||
								    (LA36_0 >= '(' && LA36_0 <= '\uFFFF'))
								{
									alt36 = 1;
								}
							}
							finally
							{
							}

							if (alt36 != 1)
							{
								break;
							}

							input.Consume();
							state.failed = false;
						}

						Match('\'');
						if (state.failed) return;
					}
				}

				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Follows the same quoting rules as mASCIIStringLiteral, preceded by the mN call; the body
		/// and doubled-quote handling are identical.
		/// </summary>
		[GrammarRule("UnicodeStringLiteral")]
		private void mUnicodeStringLiteral()
		{
			try
			{
				int _type = UnicodeStringLiteral;
				int _channel = 0;
				{
					mN();
					if (state.failed) return;
					Match('\'');
					if (state.failed) return;
					while (true)
					{
						int alt38 = 2;
						try
						{
							int LA38_0 = input.LA(1);
							if ((LA38_0 >= '\u0000' && LA38_0 <= '&') ||
							    (LA38_0 >= '(' && LA38_0 <= '\uFFFF'))
							{
								alt38 = 1;
							}
						}
						finally
						{
						}

						if (alt38 != 1)
						{
							break;
						}

						input.Consume();
						state.failed = false;
					}

					Match('\'');
					if (state.failed) return;
					while (true)
					{
						int alt40 = 2;
						try
						{
							int LA40_0 = input.LA(1);
							if ((LA40_0 == '\''))
							{
								alt40 = 1;
							}
						}
						finally
						{
						}

						if (alt40 != 1)
						{
							break;
						}

						Match('\'');
						if (state.failed) return;
						while (true)
						{
							int alt39 = 2;
							try
							{
								int LA39_0 = input.LA(1);
								if ((LA39_0 >= '\u0000' && LA39_0 <= '&') ||
								    (LA39_0 >= '(' && LA39_0 <= '\uFFFF'))
								{
									alt39 = 1;
								}
							}
							finally
							{
							}

							if (alt39 != 1)
							{
								break;
							}

							input.Consume();
							state.failed = false;
						}

						Match('\'');
						if (state.failed) return;
					}
				}

				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Matches an identifier delimited by brackets or double quotes. In either form, a doubled
		/// closing delimiter continues the body, so [a]]b] and "a""b" are each one token.
		/// </summary>
		[GrammarRule("QuotedIdentifier")]
		private void mQuotedIdentifier()
		{
			try
			{
				int _type = QuotedIdentifier;
				int _channel = 0;
				int alt34 = 2;
				try
				{
					int LA34_0 = input.LA(1);
					if ((LA34_0 == '['))
					{
						alt34 = 1;
					}
					else if ((LA34_0 == '"'))
					{
						alt34 = 2;
					}
					else
					{
						if (state.backtracking > 0)
						{
							state.failed = true;
							return;
						}

						NoViableAltException nvae_d34s0 =
							new NoViableAltException("", 34, 0, input);

						throw nvae_d34s0;
					}
				}
				finally
				{
				}

				switch (alt34)
				{
					case 1:
					{
						Match('[');
						if (state.failed) return;
						while (true)
						{
							int alt41 = 2;
							try
							{
								int LA41_0 = input.LA(1);
								// The ranges exclude only ']' (between '\\' and '^'), so '[' may
								// appear inside the brackets.
								if ((LA41_0 >= '\u0000' && LA41_0 <= '\\') ||
								    (LA41_0 >= '^' && LA41_0 <= '\uFFFF'))
								{
									alt41 = 1;
								}
							}
							finally
							{
							}

							if (alt41 != 1)
							{
								break;
							}

							input.Consume();
							state.failed = false;
						}

						Match(']');
						if (state.failed) return;
						while (true)
						{
							int alt43 = 2;
							try
							{
								int LA43_0 = input.LA(1);
								if ((LA43_0 == ']'))
								{
									alt43 = 1;
								}
							}
							finally
							{
							}

							if (alt43 != 1)
							{
								break;
							}

							Match(']');
							if (state.failed) return;
							while (true)
							{
								int alt42 = 2;
								try
								{
									int LA42_0 = input.LA(1);
									if ((LA42_0 >= '\u0000' && LA42_0 <= '\\') ||
									    (LA42_0 >= '^' && LA42_0 <= '\uFFFF'))
									{
										alt42 = 1;
									}
								}
								finally
								{
								}

								if (alt42 != 1)
								{
									break;
								}

								input.Consume();
								state.failed = false;
							}

							Match(']');
							if (state.failed) return;
						}
					}
						break;
					case 2:
					{
						Match('"');
						if (state.failed) return;
						while (true)
						{
							int alt44 = 2;
							try
							{
								int LA44_0 = input.LA(1);
								// The ranges exclude only '"', so the body runs to the next double
								// quote.
								if ((LA44_0 >= '\u0000' && LA44_0 <= '!') ||
								    (LA44_0 >= '#' && LA44_0 <= '\uFFFF'))
								{
									alt44 = 1;
								}
							}
							finally
							{
							}

							if (alt44 != 1)
							{
								break;
							}

							input.Consume();
							state.failed = false;
						}

						Match('"');
						if (state.failed) return;
						while (true)
						{
							int alt46 = 2;
							try
							{
								int LA46_0 = input.LA(1);
								if ((LA46_0 == '"'))
								{
									alt46 = 1;
								}
							}
							finally
							{
							}

							if (alt46 != 1)
							{
								break;
							}

							Match('"');
							if (state.failed) return;
							while (true)
							{
								int alt45 = 2;
								try
								{
									int LA45_0 = input.LA(1);
									if ((LA45_0 >= '\u0000' && LA45_0 <= '!') ||
									    (LA45_0 >= '#' && LA45_0 <= '\uFFFF'))
									{
										alt45 = 1;
									}
								}
								finally
								{
								}

								if (alt45 != 1)
								{
									break;
								}

								input.Consume();
								state.failed = false;
							}

							Match('"');
							if (state.failed) return;
						}
					}
						break;
				}

				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Consumes any single character and, outside backtracking, places it on the hidden
		/// channel. The character still becomes a token, but a token stream reading the default
		/// channel does not hand it to the parser.
		/// </summary>
		[GrammarRule("BAD")]
		private void mBAD()
		{
			try
			{
				int _type = BAD;
				int _channel = 0;
				{
					MatchAny();
					if (state.failed) return;
					if (state.backtracking == 0)
					{
						_channel = TokenChannels.Hidden;
					}
				}
				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
	}

	#pragma warning restore 168, 219
	#pragma warning restore 162
}
