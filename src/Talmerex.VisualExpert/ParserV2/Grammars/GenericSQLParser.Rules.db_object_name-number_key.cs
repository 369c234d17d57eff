/*
 * Recognises database object names and a set of data-type words in a token stream. db_object_name
 * looks at the first token to choose between two forms, a square-bracketed name or a bare name.
 * Each form has one to four quoted_identifier parts separated by DOT tokens, and the rule returns
 * the span of tokens it consumed. Each *_key rule accepts one TOUTID token only when its whole
 * text equals one fixed word, ignoring case, so plain identifiers can act as keywords. All rules
 * share the parser's input stream and state: while backtracking a mismatch sets state.failed and
 * returns, otherwise the error is reported and recovery runs.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	/// <summary>
	/// Represents a grammar-specific SQL parser.
	/// </summary>
	public partial class GenericSQLParser : BaseParser
	{
		// $ANTLR start "db_object_name"
		[Antlr.Runtime.GrammarRuleAttribute("db_object_name")]
		private Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> db_object_name()
		{
			// EnterRule is paired with LeaveRule in the finally block, so the pair stays balanced
			// on every exit, including the early returns taken when state.failed is set.
			EnterRule("db_object_name", 146);
			Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>();
			// Start records the first token before anything is consumed; Stop is set only at the
			// end of a successful parse, so together they cover the whole name.
			retval.Start = input.LT(1);

			try
			{
				// GenericSQLParser.g: ( LSQUARE quoted_identifier ( DOT quoted_identifier ( DOT quoted_identifier ( DOT quoted_identifier )? )? )? RSQUARE | quoted_identifier ( DOT quoted_identifier ( DOT quoted_identifier ( DOT quoted_identifier )? )? )? )
				int alt66 = 2;
				try
				{
					// One token of lookahead decides the form: LSQUARE selects the bracketed form,
					// any of the token types tested next selects the bare form, and anything else
					// is a syntax error.
					int LA66_0 = input.LA(1);

					if ((LA66_0 == LSQUARE))
					{
						alt66 = 1;
					}
					else if ((LA66_0 == 9 || LA66_0 == 12 || LA66_0 == 21 || (LA66_0 >= CHAINE && LA66_0 <= CHECK) || LA66_0 == 32 || LA66_0 == 35 || (LA66_0 >= DATE && LA66_0 <= DECODE) || LA66_0 == 45 || LA66_0 == 52 || LA66_0 == 63 || LA66_0 == 65 || LA66_0 == 103 || LA66_0 == 108 || LA66_0 == 121 || LA66_0 == 124 || LA66_0 == 132 || LA66_0 == READ || LA66_0 == RIGHT || LA66_0 == 178 || (LA66_0 >= TIME && LA66_0 <= TRIM) || LA66_0 == 204 || LA66_0 == 207 || LA66_0 == YES))
					{
						alt66 = 2;
					}
					else
					{
						// While backtracking, a mismatch is signalled through state.failed instead
						// of an exception, so the caller can rewind and try another alternative.
						if (state.backtracking > 0)
						{
							state.failed = true;
							return retval;
						}
						// Outside backtracking this NoViableAltException is caught by this
						// method's own catch block, which reports it and resynchronises the input.
						Antlr.Runtime.NoViableAltException nvae = new Antlr.Runtime.NoViableAltException("", 517, 0, input);
						throw nvae;
					}
				}
				finally
				{
					// do nothing
				}

				switch (alt66)
				{
					// Example: [dbo.orders] matches LSQUARE, then dbo, then one DOT branch with
					// orders; the next token is not DOT, so the deeper optional parts are skipped
					// and RSQUARE is matched.
					case 1:
						// GenericSQLParser.g: LSQUARE quoted_identifier ( DOT quoted_identifier ( DOT quoted_identifier ( DOT quoted_identifier )? )? )? RSQUARE
						{
						this.Match(input, LSQUARE, Follow._LSQUARE_in_db_object_name16769); if (state.failed) return retval;
						// PushFollow records which tokens may follow this quoted_identifier so
						// that recovery inside it knows where to resynchronise; PopFollow must
						// follow the call to keep the follow stack balanced.
						PushFollow(Follow._quoted_identifier_in_db_object_name16771);
						quoted_identifier();
						PopFollow();
						// Checked after every match and sub-rule call, because a failed attempt
						// during backtracking must stop before any more tokens are consumed.
						if (state.failed) return retval;

						int alt67 = 2;
						try
						{
							// Each further part is optional and taken only when the next token is
							// DOT; three nested levels allow at most three DOT parts after the
							// first, so a name has one to four parts.
							int LA67_0 = input.LA(1);

							if ((LA67_0 == DOT))
							{
								alt67 = 1;
							}
						}
						finally
						{
							// do nothing
						}

						switch (alt67)
						{
							case 1:
								// GenericSQLParser.g: DOT quoted_identifier ( DOT quoted_identifier ( DOT quoted_identifier )? )?
								{
								this.Match(input, DOT, Follow._DOT_in_db_object_name16774); if (state.failed) return retval;
								PushFollow(Follow._quoted_identifier_in_db_object_name16776);
								quoted_identifier();
								PopFollow();
								if (state.failed) return retval;

								int alt68 = 2;
								try
								{
									int LA68_0 = input.LA(1);

									// Second optional level, reached only after one DOT part has
									// already been matched.
									if ((LA68_0 == DOT))
									{
										alt68 = 1;
									}
								}
								finally
								{
									// do nothing
								}

								switch (alt68)
								{
									case 1:
										// GenericSQLParser.g: DOT quoted_identifier ( DOT quoted_identifier )?
										{
										this.Match(input, DOT, Follow._DOT_in_db_object_name16779); if (state.failed) return retval;
										PushFollow(Follow._quoted_identifier_in_db_object_name16782);
										quoted_identifier();
										PopFollow();
										if (state.failed) return retval;

										int alt69 = 2;
										try
										{
											int LA69_0 = input.LA(1);

											// Third and deepest level; after this part no further
											// DOT is tested.
											if ((LA69_0 == DOT))
											{
												alt69 = 1;
											}
										}
										finally
										{
											// do nothing
										}

										switch (alt69)
										{
											case 1:
												// GenericSQLParser.g: DOT quoted_identifier
												{
												this.Match(input, DOT, Follow._DOT_in_db_object_name16785); if (state.failed) return retval;
												PushFollow(Follow._quoted_identifier_in_db_object_name16787);
												quoted_identifier();
												PopFollow();
												if (state.failed) return retval;

												}
												break;

										}

										}
										break;

								}

								}
								break;

						}

						// RSQUARE is required whatever the number of parts. Example: [a.b.c.d.e]
						// reaches here with DOT as the next token, so outside backtracking this
						// match raises a recognition error that the catch block reports and
						// recovers from.
						this.Match(input, RSQUARE, Follow._RSQUARE_in_db_object_name16796); if (state.failed) return retval;

						}
						break;
					// Bare form with the same one-to-four part structure but no brackets and no
					// closing token.
					case 2:
						// GenericSQLParser.g: quoted_identifier ( DOT quoted_identifier ( DOT quoted_identifier ( DOT quoted_identifier )? )? )?
						{
						// Example: srv.db.dbo.orders takes all three DOT branches; with a.b.c.d.e
						// the rule stops after d and returns, leaving the DOT before e in the
						// input for the calling rule.
						PushFollow(Follow._quoted_identifier_in_db_object_name16802);
						quoted_identifier();
						PopFollow();
						if (state.failed) return retval;

						int alt70 = 2;
						try
						{
							// Without a closing token, a next token other than DOT simply ends the
							// name after the parts read so far.
							int LA70_0 = input.LA(1);

							if ((LA70_0 == DOT))
							{
								alt70 = 1;
							}
						}
						finally
						{
							// do nothing
						}

						switch (alt70)
						{
							case 1:
								// GenericSQLParser.g: DOT quoted_identifier ( DOT quoted_identifier ( DOT quoted_identifier )? )?
								{
								this.Match(input, DOT, Follow._DOT_in_db_object_name16805); if (state.failed) return retval;
								PushFollow(Follow._quoted_identifier_in_db_object_name16807);
								quoted_identifier();
								PopFollow();
								if (state.failed) return retval;

								int alt71 = 2;
								try
								{
									int LA71_0 = input.LA(1);

									if ((LA71_0 == DOT))
									{
										alt71 = 1;
									}
								}
								finally
								{
									// do nothing
								}

								switch (alt71)
								{
									case 1:
										// GenericSQLParser.g: DOT quoted_identifier ( DOT quoted_identifier )?
										{
										this.Match(input, DOT, Follow._DOT_in_db_object_name16810); if (state.failed) return retval;
										PushFollow(Follow._quoted_identifier_in_db_object_name16813);
										quoted_identifier();
										PopFollow();
										if (state.failed) return retval;

										int alt72 = 2;
										try
										{
											int LA72_0 = input.LA(1);

											if ((LA72_0 == DOT))
											{
												alt72 = 1;
											}
										}
										finally
										{
											// do nothing
										}

										switch (alt72)
										{
											case 1:
												// GenericSQLParser.g: DOT quoted_identifier
												{
												this.Match(input, DOT, Follow._DOT_in_db_object_name16816); if (state.failed) return retval;
												PushFollow(Follow._quoted_identifier_in_db_object_name16818);
												quoted_identifier();
												PopFollow();
												if (state.failed) return retval;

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
						break;

				}
				// LT(-1) is the last token consumed, so Stop marks the end of the name; an
				// exception skips this line, so Stop is only assigned on the successful path.
				retval.Stop = input.LT(-1);

			}
			catch (Antlr.Runtime.RecognitionException re)
			{
				// ReportError records the problem and Recover consumes tokens to resynchronise, so
				// the rule returns normally and its caller keeps parsing instead of seeing the
				// exception.
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("db_object_name", 146);

			}
			// retval is returned after success, recovery or a failed backtracking attempt alike;
			// callers tell these apart through state.failed, not through the return value.
			return retval;
		}

		// $ANTLR end "db_object_name"

		// $ANTLR start "nc_key"
		[Antlr.Runtime.GrammarRuleAttribute("nc_key")]
		private void nc_key()
		{
			EnterRule("nc_key", 147);

			try
			{
				// GenericSQLParser.g: {...}? TOUTID
				{
				// The text of the next token is checked before its type: a token reading nc is
				// accepted only if Match below also finds it is TOUTID. The comparison ignores
				// case and covers the whole text, so NC and Nc pass while ncx does not.
				if (!((input.LT(1).getText().equalsIgnoreCase("nc"))))
				{
					// When backtracking, the failed predicate only sets state.failed so the caller
					// can try another alternative; otherwise FailedPredicateException is thrown
					// and caught by the catch block below.
					if (state.backtracking > 0) { state.failed = true; return; }
					throw new Antlr.Runtime.FailedPredicateException(input, "nc_key", "input.LT(1).getText().equalsIgnoreCase(\"nc\")");
				}
				// LT(1) above only peeks, so a wrong word leaves the stream untouched; Match
				// checks the type and consumes the token.
				this.Match(input, TOUTID, Follow._TOUTID_in_nc_key16838); if (state.failed) return;

				}

			}
			catch (Antlr.Runtime.RecognitionException re)
			{
				// Outside backtracking a wrong word is reported, recovery resynchronises the
				// input, and the method returns normally, so the caller sees no exception.
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("nc_key", 147);

			}
			return;
		}
		// $ANTLR end "nc_key"

		// $ANTLR start "varying_key"
		[Antlr.Runtime.GrammarRuleAttribute("varying_key")]
		private void varying_key()
		{
			EnterRule("varying_key", 148);

			try
			{
				// GenericSQLParser.g: {...}? TOUTID
				{
				// Example: VARYING or Varying passes; vary or varyings fails before any token is
				// consumed.
				if (!((input.LT(1).getText().equalsIgnoreCase("varying"))))
				{
					if (state.backtracking > 0) { state.failed = true; return; }
					throw new Antlr.Runtime.FailedPredicateException(input, "varying_key", "input.LT(1).getText().equalsIgnoreCase(\"varying\")");
				}
				this.Match(input, TOUTID, Follow._TOUTID_in_varying_key16848); if (state.failed) return;

				}

			}
			catch (Antlr.Runtime.RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("varying_key", 148);

			}
			return;
		}
		// $ANTLR end "varying_key"

		// $ANTLR start "national_key"
		[Antlr.Runtime.GrammarRuleAttribute("national_key")]
		private void national_key()
		{
			EnterRule("national_key", 149);

			try
			{
				// GenericSQLParser.g: {...}? TOUTID
				{
				// Same check with the word national; only the shared input and parser state are
				// touched.
				if (!((input.LT(1).getText().equalsIgnoreCase("national"))))
				{
					if (state.backtracking > 0) { state.failed = true; return; }
					throw new Antlr.Runtime.FailedPredicateException(input, "national_key", "input.LT(1).getText().equalsIgnoreCase(\"national\")");
				}
				this.Match(input, TOUTID, Follow._TOUTID_in_national_key16860); if (state.failed) return;

				}

			}
			catch (Antlr.Runtime.RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("national_key", 149);

			}
			return;
		}
		// $ANTLR end "national_key"

		// $ANTLR start "binary_key"
		[Antlr.Runtime.GrammarRuleAttribute("binary_key")]
		private void binary_key()
		{
			EnterRule("binary_key", 150);

			try
			{
				// GenericSQLParser.g: {...}? TOUTID
				{
				// Only the whole word binary passes; binary_integer, binary_float and
				// binary_double are different texts that fail here and are taken by their own
				// rules.
				if (!((input.LT(1).getText().equalsIgnoreCase("binary"))))
				{
					if (state.backtracking > 0) { state.failed = true; return; }
					throw new Antlr.Runtime.FailedPredicateException(input, "binary_key", "input.LT(1).getText().equalsIgnoreCase(\"binary\")");
				}
				this.Match(input, TOUTID, Follow._TOUTID_in_binary_key16870); if (state.failed) return;

				}

			}
			catch (Antlr.Runtime.RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("binary_key", 150);

			}
			return;
		}
		// $ANTLR end "binary_key"

		// $ANTLR start "large_key"
		[Antlr.Runtime.GrammarRuleAttribute("large_key")]
		private void large_key()
		{
			EnterRule("large_key", 151);

			try
			{
				// GenericSQLParser.g: {...}? TOUTID
				{
				// A TOUTID token reading large in any case is consumed; any other text leaves the
				// stream where it was.
				if (!((input.LT(1).getText().equalsIgnoreCase("large"))))
				{
					if (state.backtracking > 0) { state.failed = true; return; }
					throw new Antlr.Runtime.FailedPredicateException(input, "large_key", "input.LT(1).getText().equalsIgnoreCase(\"large\")");
				}
				this.Match(input, TOUTID, Follow._TOUTID_in_large_key16880); if (state.failed) return;

				}

			}
			catch (Antlr.Runtime.RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("large_key", 151);

			}
			return;
		}
		// $ANTLR end "large_key"

		// $ANTLR start "object_key"
		[Antlr.Runtime.GrammarRuleAttribute("object_key")]
		private void object_key()
		{
			EnterRule("object_key", 152);

			try
			{
				// GenericSQLParser.g: {...}? TOUTID
				{
				// Whole-word test, so objects or object_id fails here.
				if (!((input.LT(1).getText().equalsIgnoreCase("object"))))
				{
					if (state.backtracking > 0) { state.failed = true; return; }
					throw new Antlr.Runtime.FailedPredicateException(input, "object_key", "input.LT(1).getText().equalsIgnoreCase(\"object\")");
				}
				this.Match(input, TOUTID, Follow._TOUTID_in_object_key16897); if (state.failed) return;

				}

			}
			catch (Antlr.Runtime.RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("object_key", 152);

			}
			return;
		}
		// $ANTLR end "object_key"

		// $ANTLR start "binary_integer_key"
		[Antlr.Runtime.GrammarRuleAttribute("binary_integer_key")]
		private void binary_integer_key()
		{
			EnterRule("binary_integer_key", 153);

			try
			{
				// GenericSQLParser.g: {...}? TOUTID
				{
				// Example: BINARY_INTEGER as one token passes; binary followed by a separate
				// integer token does not, since the predicate looks at a single token.
				if (!((input.LT(1).getText().equalsIgnoreCase("binary_integer"))))
				{
					if (state.backtracking > 0) { state.failed = true; return; }
					throw new Antlr.Runtime.FailedPredicateException(input, "binary_integer_key", "input.LT(1).getText().equalsIgnoreCase(\"binary_integer\")");
				}
				this.Match(input, TOUTID, Follow._TOUTID_in_binary_integer_key16906); if (state.failed) return;

				}

			}
			catch (Antlr.Runtime.RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("binary_integer_key", 153);

			}
			return;
		}
		// $ANTLR end "binary_integer_key"

		// $ANTLR start "pls_integer_key"
		[Antlr.Runtime.GrammarRuleAttribute("pls_integer_key")]
		private void pls_integer_key()
		{
			EnterRule("pls_integer_key", 154);

			try
			{
				// GenericSQLParser.g: {...}? TOUTID
				{
				// Whole text must be pls_integer, underscore included, ignoring case.
				if (!((input.LT(1).getText().equalsIgnoreCase("pls_integer"))))
				{
					if (state.backtracking > 0) { state.failed = true; return; }
					throw new Antlr.Runtime.FailedPredicateException(input, "pls_integer_key", "input.LT(1).getText().equalsIgnoreCase(\"pls_integer\")");
				}
				this.Match(input, TOUTID, Follow._TOUTID_in_pls_integer_key16915); if (state.failed) return;

				}

			}
			catch (Antlr.Runtime.RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("pls_integer_key", 154);

			}
			return;
		}
		// $ANTLR end "pls_integer_key"

		// $ANTLR start "natural_key"
		[Antlr.Runtime.GrammarRuleAttribute("natural_key")]
		private void natural_key()
		{
			EnterRule("natural_key", 155);

			try
			{
				// GenericSQLParser.g: {...}? TOUTID
				{
				// The whole text must be natural, so naturaln is rejected here and accepted only
				// by naturaln_key.
				if (!((input.LT(1).getText().equalsIgnoreCase("natural"))))
				{
					if (state.backtracking > 0) { state.failed = true; return; }
					throw new Antlr.Runtime.FailedPredicateException(input, "natural_key", "input.LT(1).getText().equalsIgnoreCase(\"natural\")");
				}
				this.Match(input, TOUTID, Follow._TOUTID_in_natural_key16924); if (state.failed) return;

				}

			}
			catch (Antlr.Runtime.RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("natural_key", 155);

			}
			return;
		}
		// $ANTLR end "natural_key"

		// $ANTLR start "binary_float_key"
		[Antlr.Runtime.GrammarRuleAttribute("binary_float_key")]
		private void binary_float_key()
		{
			EnterRule("binary_float_key", 156);

			try
			{
				// GenericSQLParser.g: {...}? TOUTID
				{
				// binary_float is one token text; binary alone fails here.
				if (!((input.LT(1).getText().equalsIgnoreCase("binary_float"))))
				{
					if (state.backtracking > 0) { state.failed = true; return; }
					throw new Antlr.Runtime.FailedPredicateException(input, "binary_float_key", "input.LT(1).getText().equalsIgnoreCase(\"binary_float\")");
				}
				this.Match(input, TOUTID, Follow._TOUTID_in_binary_float_key16933); if (state.failed) return;

				}

			}
			catch (Antlr.Runtime.RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("binary_float_key", 156);

			}
			return;
		}
		// $ANTLR end "binary_float_key"

		// $ANTLR start "binary_double_key"
		[Antlr.Runtime.GrammarRuleAttribute("binary_double_key")]
		private void binary_double_key()
		{
			EnterRule("binary_double_key", 157);

			try
			{
				// GenericSQLParser.g: {...}? TOUTID
				{
				// Same whole-word test with binary_double; binary_float fails here.
				if (!((input.LT(1).getText().equalsIgnoreCase("binary_double"))))
				{
					if (state.backtracking > 0) { state.failed = true; return; }
					throw new Antlr.Runtime.FailedPredicateException(input, "binary_double_key", "input.LT(1).getText().equalsIgnoreCase(\"binary_double\")");
				}
				this.Match(input, TOUTID, Follow._TOUTID_in_binary_double_key16942); if (state.failed) return;

				}

			}
			catch (Antlr.Runtime.RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("binary_double_key", 157);

			}
			return;
		}
		// $ANTLR end "binary_double_key"

		// $ANTLR start "naturaln_key"
		[Antlr.Runtime.GrammarRuleAttribute("naturaln_key")]
		private void naturaln_key()
		{
			EnterRule("naturaln_key", 158);

			try
			{
				// GenericSQLParser.g: {...}? TOUTID
				{
				// naturaln differs from natural by its final letter, and only the exact text
				// passes.
				if (!((input.LT(1).getText().equalsIgnoreCase("naturaln"))))
				{
					if (state.backtracking > 0) { state.failed = true; return; }
					throw new Antlr.Runtime.FailedPredicateException(input, "naturaln_key", "input.LT(1).getText().equalsIgnoreCase(\"naturaln\")");
				}
				this.Match(input, TOUTID, Follow._TOUTID_in_naturaln_key16951); if (state.failed) return;

				}

			}
			catch (Antlr.Runtime.RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("naturaln_key", 158);

			}
			return;
		}
		// $ANTLR end "naturaln_key"

		// $ANTLR start "positive_key"
		[Antlr.Runtime.GrammarRuleAttribute("positive_key")]
		private void positive_key()
		{
			EnterRule("positive_key", 159);

			try
			{
				// GenericSQLParser.g: {...}? TOUTID
				{
				// positiven fails here because its text is one character longer; positiven_key
				// accepts it.
				if (!((input.LT(1).getText().equalsIgnoreCase("positive"))))
				{
					if (state.backtracking > 0) { state.failed = true; return; }
					throw new Antlr.Runtime.FailedPredicateException(input, "positive_key", "input.LT(1).getText().equalsIgnoreCase(\"positive\")");
				}
				this.Match(input, TOUTID, Follow._TOUTID_in_positive_key16960); if (state.failed) return;

				}

			}
			catch (Antlr.Runtime.RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("positive_key", 159);

			}
			return;
		}
		// $ANTLR end "positive_key"

		// $ANTLR start "positiven_key"
		[Antlr.Runtime.GrammarRuleAttribute("positiven_key")]
		private void positiven_key()
		{
			EnterRule("positiven_key", 160);

			try
			{
				// GenericSQLParser.g: {...}? TOUTID
				{
				// Exact word positiven in any case; positive fails here.
				if (!((input.LT(1).getText().equalsIgnoreCase("positiven"))))
				{
					if (state.backtracking > 0) { state.failed = true; return; }
					throw new Antlr.Runtime.FailedPredicateException(input, "positiven_key", "input.LT(1).getText().equalsIgnoreCase(\"positiven\")");
				}
				this.Match(input, TOUTID, Follow._TOUTID_in_positiven_key16969); if (state.failed) return;

				}

			}
			catch (Antlr.Runtime.RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("positiven_key", 160);

			}
			return;
		}
		// $ANTLR end "positiven_key"

		// $ANTLR start "signtype_key"
		[Antlr.Runtime.GrammarRuleAttribute("signtype_key")]
		private void signtype_key()
		{
			EnterRule("signtype_key", 161);

			try
			{
				// GenericSQLParser.g: {...}? TOUTID
				{
				// Whole-word, case-ignoring test for signtype.
				if (!((input.LT(1).getText().equalsIgnoreCase("signtype"))))
				{
					if (state.backtracking > 0) { state.failed = true; return; }
					throw new Antlr.Runtime.FailedPredicateException(input, "signtype_key", "input.LT(1).getText().equalsIgnoreCase(\"signtype\")");
				}
				this.Match(input, TOUTID, Follow._TOUTID_in_signtype_key16978); if (state.failed) return;

				}

			}
			catch (Antlr.Runtime.RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("signtype_key", 161);

			}
			return;
		}
		// $ANTLR end "signtype_key"

		// $ANTLR start "simple_integer_key"
		[Antlr.Runtime.GrammarRuleAttribute("simple_integer_key")]
		private void simple_integer_key()
		{
			EnterRule("simple_integer_key", 162);

			try
			{
				// GenericSQLParser.g: {...}? TOUTID
				{
				// The text must be simple_integer as a single token; simple followed by integer
				// fails.
				if (!((input.LT(1).getText().equalsIgnoreCase("simple_integer"))))
				{
					if (state.backtracking > 0) { state.failed = true; return; }
					throw new Antlr.Runtime.FailedPredicateException(input, "simple_integer_key", "input.LT(1).getText().equalsIgnoreCase(\"simple_integer\")");
				}
				this.Match(input, TOUTID, Follow._TOUTID_in_simple_integer_key16987); if (state.failed) return;

				}

			}
			catch (Antlr.Runtime.RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("simple_integer_key", 162);

			}
			return;
		}
		// $ANTLR end "simple_integer_key"

		// $ANTLR start "nvarchar2_key"
		[Antlr.Runtime.GrammarRuleAttribute("nvarchar2_key")]
		private void nvarchar2_key()
		{
			EnterRule("nvarchar2_key", 163);

			try
			{
				// GenericSQLParser.g: {...}? TOUTID
				{
				// The digit is part of the compared text, so nvarchar or nvarchar3 fails.
				if (!((input.LT(1).getText().equalsIgnoreCase("nvarchar2"))))
				{
					if (state.backtracking > 0) { state.failed = true; return; }
					throw new Antlr.Runtime.FailedPredicateException(input, "nvarchar2_key", "input.LT(1).getText().equalsIgnoreCase(\"nvarchar2\")");
				}
				this.Match(input, TOUTID, Follow._TOUTID_in_nvarchar2_key16996); if (state.failed) return;

				}

			}
			catch (Antlr.Runtime.RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("nvarchar2_key", 163);

			}
			return;
		}
		// $ANTLR end "nvarchar2_key"

		// $ANTLR start "dec_key"
		[Antlr.Runtime.GrammarRuleAttribute("dec_key")]
		private void dec_key()
		{
			EnterRule("dec_key", 164);

			try
			{
				// GenericSQLParser.g: {...}? TOUTID
				{
				// dec is matched as a whole word, so decimal does not pass.
				if (!((input.LT(1).getText().equalsIgnoreCase("dec"))))
				{
					if (state.backtracking > 0) { state.failed = true; return; }
					throw new Antlr.Runtime.FailedPredicateException(input, "dec_key", "input.LT(1).getText().equalsIgnoreCase(\"dec\")");
				}
				this.Match(input, TOUTID, Follow._TOUTID_in_dec_key17005); if (state.failed) return;

				}

			}
			catch (Antlr.Runtime.RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("dec_key", 164);

			}
			return;
		}
		// $ANTLR end "dec_key"

		// $ANTLR start "integer_key"
		[Antlr.Runtime.GrammarRuleAttribute("integer_key")]
		private void integer_key()
		{
			EnterRule("integer_key", 165);

			try
			{
				// GenericSQLParser.g: {...}? TOUTID
				{
				// integer and int are separate words: int fails here and integer fails int_key.
				if (!((input.LT(1).getText().equalsIgnoreCase("integer"))))
				{
					if (state.backtracking > 0) { state.failed = true; return; }
					throw new Antlr.Runtime.FailedPredicateException(input, "integer_key", "input.LT(1).getText().equalsIgnoreCase(\"integer\")");
				}
				this.Match(input, TOUTID, Follow._TOUTID_in_integer_key17014); if (state.failed) return;

				}

			}
			catch (Antlr.Runtime.RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("integer_key", 165);

			}
			return;
		}
		// $ANTLR end "integer_key"

		// $ANTLR start "int_key"
		[Antlr.Runtime.GrammarRuleAttribute("int_key")]
		private void int_key()
		{
			EnterRule("int_key", 166);

			try
			{
				// GenericSQLParser.g: {...}? TOUTID
				{
				// Only the three-letter text int passes, in any case.
				if (!((input.LT(1).getText().equalsIgnoreCase("int"))))
				{
					if (state.backtracking > 0) { state.failed = true; return; }
					throw new Antlr.Runtime.FailedPredicateException(input, "int_key", "input.LT(1).getText().equalsIgnoreCase(\"int\")");
				}
				this.Match(input, TOUTID, Follow._TOUTID_in_int_key17023); if (state.failed) return;

				}

			}
			catch (Antlr.Runtime.RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("int_key", 166);

			}
			return;
		}
		// $ANTLR end "int_key"

		// $ANTLR start "numeric_key"
		[Antlr.Runtime.GrammarRuleAttribute("numeric_key")]
		private void numeric_key()
		{
			EnterRule("numeric_key", 167);

			try
			{
				// GenericSQLParser.g: {...}? TOUTID
				{
				// numeric and number are distinct words, each accepted only by its own rule.
				if (!((input.LT(1).getText().equalsIgnoreCase("numeric"))))
				{
					if (state.backtracking > 0) { state.failed = true; return; }
					throw new Antlr.Runtime.FailedPredicateException(input, "numeric_key", "input.LT(1).getText().equalsIgnoreCase(\"numeric\")");
				}
				this.Match(input, TOUTID, Follow._TOUTID_in_numeric_key17032); if (state.failed) return;

				}

			}
			catch (Antlr.Runtime.RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("numeric_key", 167);

			}
			return;
		}
		// $ANTLR end "numeric_key"

		// $ANTLR start "smallint_key"
		[Antlr.Runtime.GrammarRuleAttribute("smallint_key")]
		private void smallint_key()
		{
			EnterRule("smallint_key", 168);

			try
			{
				// GenericSQLParser.g: {...}? TOUTID
				{
				// Whole-word, case-ignoring test for smallint; small or smallints fails.
				if (!((input.LT(1).getText().equalsIgnoreCase("smallint"))))
				{
					if (state.backtracking > 0) { state.failed = true; return; }
					throw new Antlr.Runtime.FailedPredicateException(input, "smallint_key", "input.LT(1).getText().equalsIgnoreCase(\"smallint\")");
				}
				this.Match(input, TOUTID, Follow._TOUTID_in_smallint_key17041); if (state.failed) return;

				}

			}
			catch (Antlr.Runtime.RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("smallint_key", 168);

			}
			return;
		}
		// $ANTLR end "smallint_key"

		// $ANTLR start "number_key"
		[Antlr.Runtime.GrammarRuleAttribute("number_key")]
		private void number_key()
		{
			EnterRule("number_key", 169);

			try
			{
				// GenericSQLParser.g: {...}? TOUTID
				{
				// Example: NUMBER passes; numbers fails, and numeric fails here as well.
				if (!((input.LT(1).getText().equalsIgnoreCase("number"))))
				{
					if (state.backtracking > 0) { state.failed = true; return; }
					throw new Antlr.Runtime.FailedPredicateException(input, "number_key", "input.LT(1).getText().equalsIgnoreCase(\"number\")");
				}
				this.Match(input, TOUTID, Follow._TOUTID_in_number_key17050); if (state.failed) return;

				}

			}
			catch (Antlr.Runtime.RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("number_key", 169);

			}
			return;
		}
		// $ANTLR end "number_key"
	}
}
