/*
 * Recognizes SQL Server fragments for decryption clauses, ADD [COUNTER] SIGNATURE statements with
 * their comma-separated certificate or asymmetric-key lists, OPEN and CLOSE MASTER KEY statements,
 * and a wrapper around the USE statement. Each rule method follows the same cycle: EnterRule, then
 * choose an alternative by peeking tokens with input.LA/LT and case-insensitive keyword text
 * checks, then call sub-rules between PushFollow and PopFollow, then LeaveRule in a finally block.
 * Words such as CERTIFICATE or PASSWORD arrive as NonQuotedIdentifier tokens, so they are told
 * apart by their text rather than by token type. The methods share the parser's input stream and
 * the state flags. While backtracking (state.backtracking > 0), a mismatch only sets state.failed
 * and returns, and every caller returns at once after checking that flag. Outside backtracking, a
 * NoViableAltException is thrown, then reported and recovered in the same method.
 */
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	#pragma warning disable 168, 219
	#pragma warning disable 162

	public partial class TransactSQLParser : BaseParser
	{
		// $ANTLR start "decryption_mechanism"
		[GrammarRule("decryption_mechanism")]
		private void decryption_mechanism()
		{
			// The enter call here is paired with the LeaveRule call in the finally block, so every
			// early return below still closes the rule.
			EnterRule("decryption_mechanism", FORCE);

			try
			{
				// alt1 selects one of four forms: 1 certificate, 2 asymmetric key, 3 symmetric
				// key, 4 bare password. Every branch of the lookahead below either assigns it or
				// leaves the method.
				int alt1 = 4;
				int LA1_0 = input.LA(1);

				if ((LA1_0 == NonQuotedIdentifier))
				{
					int LA1_1 = input.LA(2);

					// Alternative 1 needs the text "certificate" followed by a quoted or unquoted
					// name, and the synpred260 trial parse must succeed. For example, CERTIFICATE
					// MyCert takes alternative 1.
					if (((LA1_1 == NonQuotedIdentifier || LA1_1 == QuotedIdentifier)) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "certificate") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "certificate") && EvaluatePredicate(synpred260_TransactSQL_fragment))))
					{
						alt1 = 1;
					}
					else if ((LA1_1 == KEY))
					{
						// After "<word> KEY", a name token must follow. The leading word then
						// decides between the asymmetric and symmetric forms.
						int LA1_3 = input.LA(3);

						if ((LA1_3 == NonQuotedIdentifier || LA1_3 == QuotedIdentifier))
						{
							int LA1_6 = input.LA(4);

							// ASYMMETRIC KEY k1 selects alternative 2, provided synpred261 also
							// succeeds. SYMMETRIC KEY k1 falls to the next test and selects
							// alternative 3.
							if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "asymmetric") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "asymmetric") && EvaluatePredicate(synpred261_TransactSQL_fragment)))
							{
								alt1 = 2;
							}
							else if ((EvaluatePredicate(synpred262_TransactSQL_fragment) && EvaluatePredicate(synpred262_TransactSQL_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SYMMETRIC")))
							{
								alt1 = 3;
							}
							else
							{
								// During a trial parse, the rule flags failure instead of
								// throwing, so the predicate that started the trial simply reports
								// no match.
								if (state.backtracking > 0) { state.failed = true; return; }
								NoViableAltException nvae = new NoViableAltException("", XML, 5, input);
								throw nvae;
							}
						}
						else
						{
							if (state.backtracking > 0) { state.failed = true; return; }
							NoViableAltException nvae = new NoViableAltException("", XML, 3, input);
							throw nvae;
						}
					}
					else if ((LA1_1 == ASSIGNEQUAL) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "password") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "password") && EvaluatePredicate(synpred263_TransactSQL_fragment))))
					{
						// PASSWORD = 'secret' selects alternative 4. The '=' must be the second
						// token, and synpred263 must confirm it.
						alt1 = 4;
					}
					else
					{
						if (state.backtracking > 0) { state.failed = true; return; }
						NoViableAltException nvae = new NoViableAltException("", XML, 1, input);
						throw nvae;
					}
				}
				else
				{
					// Every form starts with an unquoted identifier, so any other first token
					// leaves no viable alternative.
					if (state.backtracking > 0) { state.failed = true; return; }
					NoViableAltException nvae = new NoViableAltException("", XML, 0, input);
					throw nvae;
				}

				switch (alt1)
				{
				case 1:
					{
						// PushFollow records the tokens that may follow this sub-rule, for use in
						// error recovery. It must be balanced by PopFollow, and the state.failed
						// check stops the rule after a failed trial parse.
						PushFollow(Follow._certificate_key_in_decryption_mechanism7600);
						certificate_key();
						PopFollow();
						if (state.failed) return;

						PushFollow(Follow._cert_name_in_decryption_mechanism7602);
						cert_name();
						PopFollow();
						if (state.failed) return;

						// The optional WITH PASSWORD = 'literal' suffix is taken only when the
						// next three tokens are WITH, an identifier and '='. With CERTIFICATE c
						// WITH PASSWORD = 'p', alt2 becomes 1; with CERTIFICATE c followed by
						// anything else, the clause ends after the name.
						int alt2 = 2;
						int LA2_0 = input.LA(1);

						if ((LA2_0 == WITH))
						{
							int LA2_1 = input.LA(2);

							if ((LA2_1 == NonQuotedIdentifier))
							{
								int LA2_3 = input.LA(3);

								if ((LA2_3 == ASSIGNEQUAL))
								{
									alt2 = 1;
								}
							}
						}

						switch (alt2)
						{
						case 1:
							{
								PushFollow(Follow._with_key_in_decryption_mechanism7605);
								with_key();
								PopFollow();
								if (state.failed) return;

								PushFollow(Follow._password_key_in_decryption_mechanism7607);
								password_key();
								PopFollow();
								if (state.failed) return;

								// Match consumes the '=' token, or fails. Under backtracking, a
								// failure only sets state.failed, which is checked on the same
								// line.
								Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_decryption_mechanism7609); if (state.failed) return;

								PushFollow(Follow._stringLiteral_in_decryption_mechanism7611);
								stringLiteral();
								PopFollow();
								if (state.failed) return;
							}
							break;
						}
					}
					break;
				case 2:
					{
						PushFollow(Follow._asymmetric_key_in_decryption_mechanism7626);
						asymmetric_key();
						PopFollow();
						if (state.failed) return;

						PushFollow(Follow._key_key_in_decryption_mechanism7628);
						key_key();
						PopFollow();
						if (state.failed) return;

						PushFollow(Follow._asym_key_name_in_decryption_mechanism7630);
						asym_key_name();
						PopFollow();
						if (state.failed) return;

						// The asymmetric form uses the same three-token test for its optional
						// password suffix, starting after the key name.
						int alt3 = 2;
						int LA3_0 = input.LA(1);

						if ((LA3_0 == WITH))
						{
							int LA3_1 = input.LA(2);

							if ((LA3_1 == NonQuotedIdentifier))
							{
								int LA3_3 = input.LA(3);

								if ((LA3_3 == ASSIGNEQUAL))
								{
									alt3 = 1;
								}
							}
						}

						switch (alt3)
						{
						case 1:
							{
								PushFollow(Follow._with_key_in_decryption_mechanism7633);
								with_key();
								PopFollow();
								if (state.failed) return;

								PushFollow(Follow._password_key_in_decryption_mechanism7635);
								password_key();
								PopFollow();
								if (state.failed) return;

								Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_decryption_mechanism7637); if (state.failed) return;

								PushFollow(Follow._stringLiteral_in_decryption_mechanism7639);
								stringLiteral();
								PopFollow();
								if (state.failed) return;
							}
							break;
						}
					}
					break;
				// The symmetric form ends after its key name; no WITH PASSWORD suffix is accepted
				// here.
				case 3:
					{
						PushFollow(Follow._symmetric_key_in_decryption_mechanism7654);
						symmetric_key();
						PopFollow();
						if (state.failed) return;

						PushFollow(Follow._key_key_in_decryption_mechanism7656);
						key_key();
						PopFollow();
						if (state.failed) return;

						PushFollow(Follow._key_name_in_decryption_mechanism7658);
						key_name();
						PopFollow();
						if (state.failed) return;
					}
					break;
				case 4:
					{
						// Bare password form: PASSWORD = 'literal'. The password keyword, the '='
						// and the string are all required.
						PushFollow(Follow._password_key_in_decryption_mechanism7669);
						password_key();
						PopFollow();
						if (state.failed) return;

						Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_decryption_mechanism7671); if (state.failed) return;

						PushFollow(Follow._stringLiteral_in_decryption_mechanism7673);
						stringLiteral();
						PopFollow();
						if (state.failed) return;
					}
					break;
				}
			}
			catch (RecognitionException re)
			{
				// The error is reported, then Recover skips tokens, and the method returns
				// normally. The enclosing rule therefore keeps parsing after a malformed
				// decryption clause.
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				// LeaveRule runs on every exit path: normal completion, the early returns after a
				// failed flag, and recovered errors.
				LeaveRule("decryption_mechanism", FORCE);
			}
		}
		// $ANTLR end "decryption_mechanism"

		// $ANTLR start "module_name"
		[GrammarRule("module_name")]
		private ParserRuleReturnScope<IToken> module_name()
		{
			EnterRule("module_name", FOREIGN);
			// The return scope carries the first and last tokens of the parsed object name, so
			// callers can recover the span of source text it covered.
			var retval = new ParserRuleReturnScope<IToken>();
			// Start is the current lookahead token, captured before dbObject consumes anything.
			retval.Start = input.LT(1);

			try
			{
				PushFollow(Follow._dbObject_in_module_name7682);
				dbObject();
				PopFollow();
				if (state.failed) return retval;

				// LT(-1) is the last token consumed, which is the final token of the name. After a
				// failed trial parse the method returns before this line, so Stop stays unset.
				retval.Stop = input.LT(-1);
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("module_name", FOREIGN);
			}
			return retval;
		}
		// $ANTLR end "module_name"

		// $ANTLR start "module_class"
		[GrammarRule("module_class")]
		private void module_class()
		{
			EnterRule("module_class", FREETEXT);

			try
			{
				// module_class is the same dbObject parse as module_name, but it keeps no token
				// span.
				PushFollow(Follow._dbObject_in_module_class7691);
				dbObject();
				PopFollow();
				if (state.failed) return;
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("module_class", FREETEXT);
			}
		}
		// $ANTLR end "module_class"

		// $ANTLR start "add_signature"
		[GrammarRule("add_signature")]
		private void add_signature()
		{
			// Parses ADD [COUNTER] SIGNATURE TO <module> BY <crypto> [, <crypto> ...] [;],
			// consuming the pieces strictly in that order.
			EnterRule("add_signature", FREETEXTTABLE);

			try
			{
				PushFollow(Follow._add_key_in_add_signature7700);
				add_key();
				PopFollow();
				if (state.failed) return;

				int alt4 = 2;
				int LA4_0 = input.LA(1);

				// COUNTER is taken only when the current word is COUNTER and another identifier
				// follows it. ADD COUNTER SIGNATURE TO m BY ... runs counter_key then
				// signature_key; ADD SIGNATURE TO m BY ... skips straight to signature_key.
				if ((LA4_0 == NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "COUNTER") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SIGNATURE"))))
				{
					int LA4_1 = input.LA(2);

					if ((LA4_1 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "COUNTER")))
					{
						alt4 = 1;
					}
				}

				switch (alt4)
				{
				case 1:
					{
						PushFollow(Follow._counter_key_in_add_signature7703);
						counter_key();
						PopFollow();
						if (state.failed) return;
					}
					break;
				}

				PushFollow(Follow._signature_key_in_add_signature7707);
				signature_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(Follow._to_key_in_add_signature7709);
				to_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(Follow._module_class_in_add_signature7711);
				module_class();
				PopFollow();
				if (state.failed) return;

				PushFollow(Follow._by_key_in_add_signature7713);
				by_key();
				PopFollow();
				if (state.failed) return;

				// At least one crypto entry is required after BY. Further entries are parsed by
				// the comma loop below.
				PushFollow(Follow._crypto_list_in_add_signature7716);
				crypto_list();
				PopFollow();
				if (state.failed) return;

				// Each pass consumes one comma and one more entry. The loop stops at the first
				// token that is not a comma, so "CERTIFICATE a, ASYMMETRIC KEY b" makes two
				// crypto_list calls.
				while (true)
				{
					int alt5 = 2;
					int LA5_0 = input.LA(1);

					if ((LA5_0 == COMMA))
					{
						alt5 = 1;
					}

					if (alt5 != 1)
						break;

					Match(input, COMMA, Follow._COMMA_in_add_signature7719); if (state.failed) return;

					PushFollow(Follow._crypto_list_in_add_signature7721);
					crypto_list();
					PopFollow();
					if (state.failed) return;
				}

				int alt6 = 2;
				int LA6_0 = input.LA(1);

				// A trailing semicolon is consumed only when the synpred264 trial parse accepts
				// it; otherwise it is left in the stream for the surrounding code.
				if ((LA6_0 == SEMICOLON))
				{
					int LA6_1 = input.LA(2);

					if ((EvaluatePredicate(synpred264_TransactSQL_fragment)))
					{
						alt6 = 1;
					}
				}

				switch (alt6)
				{
				case 1:
					{
						Match(input, SEMICOLON, Follow._SEMICOLON_in_add_signature7731); if (state.failed) return;
					}
					break;
				}
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("add_signature", FREETEXTTABLE);
			}
		}
		// $ANTLR end "add_signature"

		// $ANTLR start "crypto_list"
		[GrammarRule("crypto_list")]
		private void crypto_list()
		{
			EnterRule("crypto_list", FROM);

			try
			{
				// Six forms: 1 certificate with an optional password, 2 certificate WITH SIGNATURE
				// = hex, 3 asymmetric key with an optional password, 4 asymmetric key WITH
				// SIGNATURE = hex, 5 bare certificate, 6 bare asymmetric key.
				int alt7 = 6;
				int LA7_0 = input.LA(1);

				if ((LA7_0 == NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "certificate") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "asymmetric"))))
				{
					int LA7_1 = input.LA(2);

					if (((LA7_1 == NonQuotedIdentifier || LA7_1 == QuotedIdentifier)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "certificate")))
					{
						int LA7_2 = input.LA(3);

						// When WITH follows the certificate name, synpred266 first tries the
						// signature form. For CERTIFICATE c WITH SIGNATURE = 0x01 it succeeds and
						// selects 2; for CERTIFICATE c WITH PASSWORD = 'p' it fails and synpred265
						// selects 1.
						if ((LA7_2 == WITH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "certificate") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "certificate") && EvaluatePredicate(synpred266_TransactSQL_fragment))))
						{
							alt7 = 2;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "certificate") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "certificate") && EvaluatePredicate(synpred265_TransactSQL_fragment)))
						{
							alt7 = 1;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "certificate")))
						{
							// If both trial parses fail but the word is still "certificate", form
							// 5 accepts only the keyword and the name. The tokens after the name
							// are then left to the caller.
							alt7 = 5;
						}
						else
						{
							if (state.backtracking > 0) { state.failed = true; return; }
							NoViableAltException nvae = new NoViableAltException("", 296, 2, input);
							throw nvae;
						}
					}
					else if ((LA7_1 == KEY) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "asymmetric")))
					{
						int LA7_3 = input.LA(3);

						if (((LA7_3 == NonQuotedIdentifier || LA7_3 == QuotedIdentifier)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "asymmetric")))
						{
							int LA7_7 = input.LA(4);

							// This mirrors the certificate decision one token later, because the
							// asymmetric form has the extra KEY token. WITH at position 4 first
							// tries the signature form 4, then synpred267 tries form 3, and
							// otherwise bare form 6 is used.
							if ((LA7_7 == WITH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "asymmetric") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "asymmetric") && EvaluatePredicate(synpred268_TransactSQL_fragment))))
							{
								alt7 = 4;
							}
							else if ((EvaluatePredicate(synpred267_TransactSQL_fragment) && EvaluatePredicate(synpred267_TransactSQL_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "asymmetric")))
							{
								alt7 = 3;
							}
							else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "asymmetric")))
							{
								alt7 = 6;
							}
							else
							{
								if (state.backtracking > 0) { state.failed = true; return; }
								NoViableAltException nvae = new NoViableAltException("", 296, 7, input);
								throw nvae;
							}
						}
						else
						{
							// ASYMMETRIC KEY must be followed by a key name, so any other third
							// token fails.
							if (state.backtracking > 0) { state.failed = true; return; }
							NoViableAltException nvae = new NoViableAltException("", 296, 3, input);
							throw nvae;
						}
					}
					else
					{
						if (state.backtracking > 0) { state.failed = true; return; }
						NoViableAltException nvae = new NoViableAltException("", 296, 1, input);
						throw nvae;
					}
				}
				else
				{
					if (state.backtracking > 0) { state.failed = true; return; }
					NoViableAltException nvae = new NoViableAltException("", 296, 0, input);
					throw nvae;
				}

				switch (alt7)
				{
				case 1:
					{
						PushFollow(Follow._certificate_key_in_crypto_list7753);
						certificate_key();
						PopFollow();
						if (state.failed) return;

						PushFollow(Follow._cert_name_in_crypto_list7755);
						cert_name();
						PopFollow();
						if (state.failed) return;

						// Same three-token test as in decryption_mechanism: the password suffix is
						// used only on WITH, an identifier, then '='.
						int alt8 = 2;
						int LA8_0 = input.LA(1);

						if ((LA8_0 == WITH))
						{
							int LA8_1 = input.LA(2);

							if ((LA8_1 == NonQuotedIdentifier))
							{
								int LA8_3 = input.LA(3);

								if ((LA8_3 == ASSIGNEQUAL))
								{
									alt8 = 1;
								}
							}
						}

						switch (alt8)
						{
						case 1:
							{
								PushFollow(Follow._with_key_in_crypto_list7758);
								with_key();
								PopFollow();
								if (state.failed) return;

								PushFollow(Follow._password_key_in_crypto_list7760);
								password_key();
								PopFollow();
								if (state.failed) return;

								Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_crypto_list7762); if (state.failed) return;

								PushFollow(Follow._stringLiteral_in_crypto_list7764);
								stringLiteral();
								PopFollow();
								if (state.failed) return;
							}
							break;
						}
					}
					break;
				case 2:
					{
						PushFollow(Follow._certificate_key_in_crypto_list7782);
						certificate_key();
						PopFollow();
						if (state.failed) return;

						PushFollow(Follow._cert_name_in_crypto_list7784);
						cert_name();
						PopFollow();
						if (state.failed) return;

						PushFollow(Follow._with_key_in_crypto_list7786);
						with_key();
						PopFollow();
						if (state.failed) return;

						PushFollow(Follow._signature_key_in_crypto_list7788);
						signature_key();
						PopFollow();
						if (state.failed) return;

						// The signature value must be a single HexLiteral after '='. A string or a
						// number here is a mismatch.
						Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_crypto_list7790); if (state.failed) return;

						Match(input, HexLiteral, Follow._HexLiteral_in_crypto_list7792); if (state.failed) return;
					}
					break;
				case 3:
					{
						PushFollow(Follow._asymmetric_key_in_crypto_list7809);
						asymmetric_key();
						PopFollow();
						if (state.failed) return;

						PushFollow(Follow._key_key_in_crypto_list7811);
						key_key();
						PopFollow();
						if (state.failed) return;

						PushFollow(Follow._asym_key_name_in_crypto_list7813);
						asym_key_name();
						PopFollow();
						if (state.failed) return;

						int alt9 = 2;
						int LA9_0 = input.LA(1);

						if ((LA9_0 == WITH))
						{
							int LA9_1 = input.LA(2);

							if ((LA9_1 == NonQuotedIdentifier))
							{
								int LA9_3 = input.LA(3);

								if ((LA9_3 == ASSIGNEQUAL))
								{
									alt9 = 1;
								}
							}
						}

						switch (alt9)
						{
						case 1:
							{
								PushFollow(Follow._with_key_in_crypto_list7816);
								with_key();
								PopFollow();
								if (state.failed) return;

								PushFollow(Follow._password_key_in_crypto_list7818);
								password_key();
								PopFollow();
								if (state.failed) return;

								Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_crypto_list7820); if (state.failed) return;

								PushFollow(Follow._stringLiteral_in_crypto_list7822);
								stringLiteral();
								PopFollow();
								if (state.failed) return;
							}
							break;
						}
					}
					break;
				case 4:
					{
						PushFollow(Follow._asymmetric_key_in_crypto_list7842);
						asymmetric_key();
						PopFollow();
						if (state.failed) return;

						PushFollow(Follow._key_key_in_crypto_list7844);
						key_key();
						PopFollow();
						if (state.failed) return;

						PushFollow(Follow._asym_key_name_in_crypto_list7846);
						asym_key_name();
						PopFollow();
						if (state.failed) return;

						PushFollow(Follow._with_key_in_crypto_list7848);
						with_key();
						PopFollow();
						if (state.failed) return;

						PushFollow(Follow._signature_key_in_crypto_list7850);
						signature_key();
						PopFollow();
						if (state.failed) return;

						Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_crypto_list7852); if (state.failed) return;

						Match(input, HexLiteral, Follow._HexLiteral_in_crypto_list7854); if (state.failed) return;
					}
					break;
				case 5:
					{
						// Form 5 is the fallback for a certificate entry that neither trial parse
						// accepted, so it consumes just CERTIFICATE <name>.
						PushFollow(Follow._certificate_key_in_crypto_list7858);
						certificate_key();
						PopFollow();
						if (state.failed) return;

						PushFollow(Follow._cert_name_in_crypto_list7860);
						cert_name();
						PopFollow();
						if (state.failed) return;
					}
					break;
				case 6:
					{
						// Form 6 is the matching fallback for an asymmetric key entry: it consumes
						// ASYMMETRIC KEY <name> and nothing more.
						PushFollow(Follow._asymmetric_key_in_crypto_list7864);
						asymmetric_key();
						PopFollow();
						if (state.failed) return;

						PushFollow(Follow._key_key_in_crypto_list7866);
						key_key();
						PopFollow();
						if (state.failed) return;

						PushFollow(Follow._asym_key_name_in_crypto_list7868);
						asym_key_name();
						PopFollow();
						if (state.failed) return;
					}
					break;
				}
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("crypto_list", FROM);
			}
		}
		// $ANTLR end "crypto_list"

		// $ANTLR start "open_master_key"
		[GrammarRule("open_master_key")]
		private void open_master_key()
		{
			// Parses OPEN MASTER KEY DECRYPTION BY PASSWORD = 'literal' [;]. Every word is
			// required and must appear in this order; only the semicolon is optional.
			EnterRule("open_master_key", FULL);

			try
			{
				PushFollow(Follow._open_key_in_open_master_key7886);
				open_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(Follow._master_key_in_open_master_key7888);
				master_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(Follow._key_key_in_open_master_key7890);
				key_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(Follow._decryption_key_in_open_master_key7892);
				decryption_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(Follow._by_key_in_open_master_key7894);
				by_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(Follow._password_key_in_open_master_key7896);
				password_key();
				PopFollow();
				if (state.failed) return;

				Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_open_master_key7898); if (state.failed) return;

				PushFollow(Follow._stringLiteral_in_open_master_key7900);
				stringLiteral();
				PopFollow();
				if (state.failed) return;

				int alt10 = 2;
				int LA10_0 = input.LA(1);

				// The semicolon rule matches add_signature: it is consumed only when synpred270
				// succeeds, and otherwise it is left unconsumed.
				if ((LA10_0 == SEMICOLON))
				{
					int LA10_1 = input.LA(2);

					if ((EvaluatePredicate(synpred270_TransactSQL_fragment)))
					{
						alt10 = 1;
					}
				}

				switch (alt10)
				{
				case 1:
					{
						Match(input, SEMICOLON, Follow._SEMICOLON_in_open_master_key7907); if (state.failed) return;
					}
					break;
				}
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("open_master_key", FULL);
			}
		}
		// $ANTLR end "open_master_key"

		// $ANTLR start "close_master_key"
		[GrammarRule("close_master_key")]
		private void close_master_key()
		{
			// Parses CLOSE MASTER KEY [;]. No arguments follow the KEY word.
			EnterRule("close_master_key", F_CONNECTIONS);

			try
			{
				PushFollow(Follow._close_key_in_close_master_key7927);
				close_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(Follow._master_key_in_close_master_key7929);
				master_key();
				PopFollow();
				if (state.failed) return;

				PushFollow(Follow._key_key_in_close_master_key7931);
				key_key();
				PopFollow();
				if (state.failed) return;

				int alt11 = 2;
				int LA11_0 = input.LA(1);

				if ((LA11_0 == SEMICOLON))
				{
					int LA11_1 = input.LA(2);

					// The semicolon is taken only when synpred272 agrees; otherwise parsing stops
					// after KEY.
					if ((EvaluatePredicate(synpred272_TransactSQL_fragment)))
					{
						alt11 = 1;
					}
				}

				switch (alt11)
				{
				case 1:
					{
						Match(input, SEMICOLON, Follow._SEMICOLON_in_close_master_key7938); if (state.failed) return;
					}
					break;
				}
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("close_master_key", F_CONNECTIONS);
			}
		}
		// $ANTLR end "close_master_key"

		// $ANTLR start "launguage_element_statement"
		[GrammarRule("launguage_element_statement")]
		private void launguage_element_statement()
		{
			// The only form accepted is use_statement. A RecognitionException that reaches this
			// level is reported and recovered here rather than passed to the caller.
			EnterRule("launguage_element_statement", F_CPU_BUSY);

			try
			{
				PushFollow(Follow._use_statement_in_launguage_element_statement7950);
				use_statement();
				PopFollow();
				if (state.failed) return;
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("launguage_element_statement", F_CPU_BUSY);
			}
		}
		// $ANTLR end "launguage_element_statement"
	}
}
