/*
 * Parses the options of a procedure execution. execute_option chooses between recompile and three
 * RESULT SETS forms by looking up to five tokens ahead. For the parenthesised form it calls
 * result_sets_definition once per comma-separated entry. result_sets_definition accepts a column
 * list, an AS OBJECT or AS TYPE reference, or AS FOR XML, and uses trial parses where the next
 * tokens cannot tell object from type. All rules share the input stream, the follow-set stack and
 * the backtracking state: while backtracking a failure sets a flag and returns, otherwise it is
 * thrown, then reported and recovered inside the same rule.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
using Antlr.Runtime;
using IToken = Antlr.Runtime.IToken;
using Hashtable = System.Collections.Hashtable;
using List = System.Collections.Generic.List<object>;

public partial class TransactSQLParser : BaseParser
{
	#region Rules

	[GrammarRule("execute_option")]
	private void execute_option()
	{
		// EnterRule is paired with LeaveRule in the finally block, so the pair stays balanced on
		// every exit, including the early returns taken when a sub-rule fails during backtracking.
		EnterRule("execute_option", DOLLAR);
		try {
			// ( recompile_key | result_key sets_key undefined_key | result_key sets_key none_key | result_key sets_key LPAREN result_sets_definition ( COMMA result_sets_definition )* RPAREN )
			int alt269 = 4;
			// RECOMPILE and RESULT have no token types of their own and arrive as
			// NonQuotedIdentifier, so every test below also compares the current token's text
			// ignoring case; "Recompile" and "result" both match.
			int LA269_0 = input.LA(1);

			// Any other first token, or an identifier with other text, falls to the outermost else
			// and fails with state 0.
			if ( (LA269_0 == NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "recompile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "RESULT"))) )
			{
				int LA269_1 = input.LA(2);

				// A listed token right after the identifier means the option is a single word, so
				// only recompile can apply. For example, RECOMPILE followed by EOF chooses 1,
				// while RESULT followed by EOF reaches the error with state 1.
				if ( (LA269_1==EOF||LA269_1==6||LA269_1==AUTO||LA269_1==BASE64||LA269_1==BINARY||LA269_1==BULK||(LA269_1 >= COLUMNS && LA269_1 <= COMMIT)||LA269_1==CONCAT||(LA269_1 >= CONVERSATION && LA269_1 <= CREATE)||LA269_1==46||LA269_1==54||LA269_1==56||LA269_1==58||LA269_1==65||(LA269_1 >= ELEMENTS && LA269_1 <= END)||(LA269_1 >= EXEC && LA269_1 <= EXECUTE)||(LA269_1 >= EXPAND && LA269_1 <= EXPLICIT)||(LA269_1 >= FAST && LA269_1 <= FETCH)||LA269_1==FORCE||(LA269_1 >= GO && LA269_1 <= GOTO)||LA269_1==HASH||(LA269_1 >= IDENTITY && LA269_1 <= IF)||LA269_1==143||LA269_1==146||(LA269_1 >= KEEP && LA269_1 <= KEEPFIXED)||(LA269_1 >= LOOP && LA269_1 <= LPAREN)||(LA269_1 >= MATCHED && LA269_1 <= MERGE)||LA269_1==172||LA269_1==174||LA269_1==188||LA269_1==194||LA269_1==196||LA269_1==202||LA269_1==206||(LA269_1 >= RAISERROR && LA269_1 <= RAW)||(LA269_1 >= READPAST && LA269_1 <= REPEATABLEREAD)||LA269_1==RETURN||(LA269_1 >= ROBUST && LA269_1 <= ROWLOCK)||LA269_1==SAVE||(LA269_1 >= SELECT && LA269_1 <= SERIALIZABLE)||LA269_1==239||LA269_1==244||(LA269_1 >= TABLOCK && LA269_1 <= TARGET)||LA269_1==255||LA269_1==262||(LA269_1 >= UPDATE && LA269_1 <= USER)||(LA269_1 >= VIEW && LA269_1 <= VIEWS)||(LA269_1 >= WHILE && LA269_1 <= WRITETEXT)||(LA269_1 >= XLOCK && LA269_1 <= XMLDATA)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "recompile")) )
				{
					alt269 = 1;
				}
				else if ( (LA269_1 == NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "recompile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "RESULT"))) )
				{
					// Two identifiers in a row may be RESULT SETS, or recompile followed by an
					// identifier that starts later text, so a third token is read.
					int LA269_20 = input.LA(3);

					// With a third identifier, as in RESULT SETS UNDEFINED, the first token's text
					// alone decides: recompile gives 1 and RESULT gives 2.
					if ( (LA269_20==NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "recompile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "RESULT"))) )
					{
						int LA269_40 = input.LA(4);

						if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "recompile")) )
						{
							alt269 = 1;
						}
						else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "RESULT")) && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(3)), "NONE") )
						{
							alt269 = 2;
						}
						else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "RESULT")) )
						{
							alt269 = 3;
						}

						else
						{
							// While backtracking, the failure is only flagged and the rule
							// returns, so a trial parse can be abandoned without an exception.
							// Otherwise the exception is thrown and handled by the catch at the
							// end of this method.
							if (state.backtracking > 0) {state.failed = true; return;}
							NoViableAltException nvae_d269s4 =
								new NoViableAltException("", RETURNS, 4, input);

							throw nvae_d269s4;
						}
					}
					else if ( (LA269_20==EOF||(LA269_20 >= 5 && LA269_20 <= 6)||LA269_20==12||LA269_20==15||LA269_20==18||LA269_20==20||LA269_20==24||(LA269_20 >= COLON && LA269_20 <= COLUMNS)||LA269_20==36||LA269_20==38||(LA269_20 >= CONVERSATION && LA269_20 <= CREATE)||LA269_20==46||LA269_20==51||(LA269_20 >= DATABASE && LA269_20 <= DBCC)||(LA269_20 >= DECLARE && LA269_20 <= DELETE)||LA269_20==63||LA269_20==65||LA269_20==68||LA269_20==70||(LA269_20 >= EXEC && LA269_20 <= EXECUTE)||(LA269_20 >= EXPAND && LA269_20 <= EXPLICIT)||(LA269_20 >= FAST && LA269_20 <= FETCH)||LA269_20==FORCE||(LA269_20 >= F_CONNECTIONS && LA269_20 <= F_VERSION)||(LA269_20 >= GO && LA269_20 <= GOTO)||LA269_20==130||LA269_20==133||(LA269_20 >= IDENTITY && LA269_20 <= IF)||LA269_20==143||LA269_20==146||LA269_20==148||(LA269_20 >= KEEP && LA269_20 <= KEEPFIXED)||LA269_20==156||LA269_20==160||(LA269_20 >= MATCHED && LA269_20 <= MINUS)||LA269_20==172||LA269_20==174||LA269_20==180||LA269_20==182||(LA269_20 >= ON && LA269_20 <= OPEN)||LA269_20==194||LA269_20==196||LA269_20==202||LA269_20==206||(LA269_20 >= RAISERROR && LA269_20 <= RAW)||(LA269_20 >= READPAST && LA269_20 <= REPEATABLEREAD)||LA269_20==RETURN||(LA269_20 >= ROBUST && LA269_20 <= ROWLOCK)||LA269_20==231||LA269_20==233||(LA269_20 >= SELECT && LA269_20 <= SERIALIZABLE)||LA269_20==239||LA269_20==244||(LA269_20 >= TABLOCK && LA269_20 <= TARGET)||LA269_20==TIES||(LA269_20 >= TRAN && LA269_20 <= TRUNCATE)||LA269_20==TRY||(LA269_20 >= UPDATE && LA269_20 <= USER)||LA269_20==UnicodeStringLiteral||(LA269_20 >= VIEW && LA269_20 <= Variable)||(LA269_20 >= WHILE && LA269_20 <= WRITETEXT)||(LA269_20 >= XLOCK && LA269_20 <= XMLDATA)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "recompile")) )
					{
						// A third token from this set can only follow a lone recompile, so the two
						// identifiers are not taken as RESULT SETS.
						alt269 = 1;
					}
					else if ( (LA269_20==LPAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "recompile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "RESULT"))) )
					{
						// After "identifier identifier (" the fourth token decides. SELECT or
						// RECEIVE gives 1, a second parenthesis needs one more token, and AS gives
						// 4, as in RESULT SETS (AS OBJECT t).
						int LA269_150 = input.LA(4);

						if ( ((LA269_150==RECEIVE||LA269_150==SELECT)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "recompile")) )
						{
							alt269 = 1;
						}
						else if ( (LA269_150==LPAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "recompile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "RESULT"))) )
						{
							// For "identifier identifier ( (" the fifth token decides. Another
							// parenthesis or SELECT with recompile text gives 1, while one of the
							// long list of tokens with RESULT text gives 4.
							int LA269_191 = input.LA(5);

							if ( ((LA269_191==LPAREN||LA269_191==SELECT)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "recompile")) )
							{
								alt269 = 1;
							}
							else if ( (LA269_191==15||LA269_191==18||LA269_191==20||LA269_191==34||LA269_191==38||LA269_191==43||LA269_191==46||LA269_191==68||(LA269_191 >= EXPAND && LA269_191 <= EXPLICIT)||(LA269_191 >= FAST && LA269_191 <= FASTFIRSTROW)||LA269_191==85||LA269_191==125||LA269_191==130||(LA269_191 >= IDENTITY && LA269_191 <= IDENTITYCOL)||LA269_191==IO||(LA269_191 >= KEEP && LA269_191 <= KEEPFIXED)||LA269_191==LOOP||(LA269_191 >= MATCHED && LA269_191 <= MERGE)||LA269_191==172||LA269_191==174||LA269_191==181||LA269_191==194||LA269_191==196||LA269_191==206||LA269_191==209||LA269_191==213||LA269_191==215||(LA269_191 >= REFERENCES && LA269_191 <= REPEATABLEREAD)||LA269_191==ROBUST||(LA269_191 >= ROLLUP && LA269_191 <= ROWLOCK)||LA269_191==237||LA269_191==244||(LA269_191 >= TABLOCK && LA269_191 <= TARGET)||LA269_191==255||LA269_191==270||LA269_191==272||(LA269_191 >= VIEW && LA269_191 <= VIEWS)||(LA269_191 >= XLOCK && LA269_191 <= XMLDATA)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "RESULT")) )
							{
								alt269 = 4;
							}

							else
							{
								// As above, a backtracking caller only sees the failed flag; the
								// state number in the exception marks where the lookahead stopped
								// fitting.
								if (state.backtracking > 0) {state.failed = true; return;}
								NoViableAltException nvae_d269s8 =
									new NoViableAltException("", RETURNS, 8, input);

								throw nvae_d269s8;
							}
						}
						else if ( (LA269_150==AS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "RESULT")) )
						{
							alt269 = 4;
						}

						else
						{
							if (state.backtracking > 0) {state.failed = true; return;}
							NoViableAltException nvae_d269s5 =
								new NoViableAltException("", RETURNS, 5, input);

							throw nvae_d269s5;
						}
					}

					else
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae_d269s3 =
							new NoViableAltException("", RETURNS, 3, input);

						throw nvae_d269s3;
					}
				}

				else
				{
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae_d269s1 =
						new NoViableAltException("", RETURNS, 1, input);

					throw nvae_d269s1;
				}
			}

			else
			{
				if (state.backtracking > 0) {state.failed = true; return;}
				NoViableAltException nvae_d269s0 =
					new NoViableAltException("", RETURNS, 0, input);

				throw nvae_d269s0;
			}

			// Once the alternative is fixed, the switch only consumes tokens. PushFollow and
			// PopFollow bracket each sub-rule call so that recovery inside it knows which tokens
			// may follow, and the failed check stops at the first failure.
			switch (alt269)
			{
			case 1:
				// recompile_key
				{
				PushFollow(Follow._recompile_key_in_execute_option4053);
				recompile_key();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 2:
				// result_key sets_key undefined_key
				{
				PushFollow(Follow._result_key_in_execute_option4058);
				result_key();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._sets_key_in_execute_option4060);
				sets_key();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._undefined_key_in_execute_option4062);
				undefined_key();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 3:
				// result_key sets_key none_key
				{
				PushFollow(Follow._result_key_in_execute_option4068);
				result_key();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._sets_key_in_execute_option4070);
				sets_key();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._none_key_in_execute_option4072);
				none_key();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 4:
				// result_key sets_key LPAREN result_sets_definition ( COMMA result_sets_definition )* RPAREN
				{
				// The RESULT and SETS words are consumed here through their rules, although the
				// decision above only inspected them.
				PushFollow(Follow._result_key_in_execute_option4078);
				result_key();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._sets_key_in_execute_option4080);
				sets_key();
				PopFollow();
				if (state.failed) return;
				// The outer parenthesis is matched here and not in result_sets_definition, so each
				// definition brings its own parentheses or AS form inside this pair.
				Match(input,LPAREN,Follow._LPAREN_in_execute_option4082); if (state.failed) return;
				PushFollow(Follow._result_sets_definition_in_execute_option4085);
				result_sets_definition();
				PopFollow();
				if (state.failed) return;
				// ( COMMA result_sets_definition )*
				while (true)
				{
					// Zero or more further definitions follow: the loop runs while the next token
					// is a comma, so RESULT SETS ((a int), AS OBJECT t) makes two calls. Any other
					// token ends the loop and must be the closing parenthesis.
					int alt268 = 2;
					int LA268_0 = input.LA(1);

					if ( (LA268_0 == COMMA) )
					{
						alt268 = 1;
					}

					if ( alt268 != 1 )
					{
						break;
					}

					// COMMA result_sets_definition
					Match(input,COMMA,Follow._COMMA_in_execute_option4088); if (state.failed) return;
					PushFollow(Follow._result_sets_definition_in_execute_option4090);
					result_sets_definition();
					PopFollow();
					if (state.failed) return;
				}

				// A missing closing parenthesis throws here, outside backtracking, and the catch
				// below handles it.
				Match(input,RPAREN,Follow._RPAREN_in_execute_option4094); if (state.failed) return;

				}
				break;

			}
		}
		catch (RecognitionException re)
		{
			// ReportError records the message and Recover skips input toward a token the follow
			// stack allows. The rule then returns normally, so parsing of the enclosing statement
			// goes on.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("execute_option", DOLLAR);
		}
	} // $ANTLR end "execute_option"


	/// <summary>
	/// Parses one entry of a result-set list: a parenthesised column list, AS OBJECT or AS TYPE
	/// with an object name, or AS FOR XML.
	/// </summary>
	[GrammarRule("result_sets_definition")]
	private void result_sets_definition()
	{
		EnterRule("result_sets_definition", DOT);
		try {
			// ( LPAREN column_name data_type ( collate_key collation_name )? ( ( null_key ) | ( not_key null_key ) )? ( COMMA column_name data_type ( collate_key collation_name )? ( ( null_key ) | ( not_key null_key ) )? )* RPAREN | as_key object_key dbObject | as_key type_key dbObject | as_key for_key xml_key )
			int alt276 = 4;
			int LA276_0 = input.LA(1);

			// An opening parenthesis alone selects the column list, because the other three forms
			// all begin with AS.
			if ( (LA276_0 == LPAREN) )
			{
				alt276 = 1;
			}
			else if ( (LA276_0 == AS) )
			{
				int LA276_2 = input.LA(2);

				// After AS, an identifier may start OBJECT or TYPE. Both continue with dbObject,
				// so the third token only rules out impossible input, and trial parses make the
				// choice.
				if ( (LA276_2 == NonQuotedIdentifier) )
				{
					switch ( input.LA(3) )
					{
					case 181:
					case 206:
						{
						int LA276_5 = input.LA(4);

						// EvaluatePredicate runs the object form speculatively with backtracking
						// raised and rewinds the input afterwards, so nothing is consumed. The
						// type form is tried only if the object form fails, and if both fail the
						// entry is an error.
						if ( (EvaluatePredicate(synpred96_TransactSQL_fragment)) )
						{
							alt276 = 2;
						}
						else if ( (EvaluatePredicate(synpred97_TransactSQL_fragment)) )
						{
							alt276 = 3;
						}

						else
						{
							if (state.backtracking > 0) {state.failed = true; return;}
							NoViableAltException nvae_d276s5 =
								new NoViableAltException("", ROWLOCK, 5, input);

							throw nvae_d276s5;
						}
						}
						break;
					// Each of these cases differs only in the third token seen; all defer to the
					// same two predicates in the same order.
					case 135:
						{
						int LA276_6 = input.LA(4);

						if ( (EvaluatePredicate(synpred96_TransactSQL_fragment)) )
						{
							alt276 = 2;
						}
						else if ( (EvaluatePredicate(synpred97_TransactSQL_fragment)) )
						{
							alt276 = 3;
						}

						else
						{
							if (state.backtracking > 0) {state.failed = true; return;}
							NoViableAltException nvae_d276s6 =
								new NoViableAltException("", ROWLOCK, 6, input);

							throw nvae_d276s6;
						}
						}
						break;
					case 136:
						{
						int LA276_7 = input.LA(4);

						if ( (EvaluatePredicate(synpred96_TransactSQL_fragment)) )
						{
							alt276 = 2;
						}
						else if ( (EvaluatePredicate(synpred97_TransactSQL_fragment)) )
						{
							alt276 = 3;
						}

						else
						{
							if (state.backtracking > 0) {state.failed = true; return;}
							NoViableAltException nvae_d276s7 =
								new NoViableAltException("", ROWLOCK, 7, input);

							throw nvae_d276s7;
						}
						}
						break;
					case 228:
						{
						int LA276_8 = input.LA(4);

						if ( (EvaluatePredicate(synpred96_TransactSQL_fragment)) )
						{
							alt276 = 2;
						}
						else if ( (EvaluatePredicate(synpred97_TransactSQL_fragment)) )
						{
							alt276 = 3;
						}

						else
						{
							if (state.backtracking > 0) {state.failed = true; return;}
							NoViableAltException nvae_d276s8 =
								new NoViableAltException("", ROWLOCK, 8, input);

							throw nvae_d276s8;
						}
						}
						break;
					case 15:
					case 18:
					case 20:
					case 34:
					case 38:
					case 43:
					case 46:
					case 68:
					case 76:
					case 77:
					case 80:
					case 81:
					case 85:
					case 125:
					case 130:
					case 146:
					case 152:
					case 153:
					case 160:
					case 164:
					case 165:
					case 166:
					case 172:
					case 174:
					case 194:
					case 196:
					case 209:
					case 213:
					case 215:
					case 217:
					case 218:
					case 219:
					case 225:
					case 227:
					case 229:
					case 237:
					case 244:
					case 251:
					case 252:
					case 253:
					case 255:
					case 270:
					case 272:
					case 278:
					case 279:
					case 289:
					case 290:
					case 291:
						{
						int LA276_9 = input.LA(4);

						if ( (EvaluatePredicate(synpred96_TransactSQL_fragment)) )
						{
							alt276 = 2;
						}
						else if ( (EvaluatePredicate(synpred97_TransactSQL_fragment)) )
						{
							alt276 = 3;
						}

						else
						{
							if (state.backtracking > 0) {state.failed = true; return;}
							NoViableAltException nvae_d276s9 =
								new NoViableAltException("", ROWLOCK, 9, input);

							throw nvae_d276s9;
						}
						}
						break;

					// A third token outside every listed case cannot begin either AS form.
					default:
						{
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae_d276s3 =
							new NoViableAltException("", ROWLOCK, 3, input);

						throw nvae_d276s3;
					}
					}
				}
				else if ( (LA276_2 == FOR) && (EvaluatePredicate(synpred98_TransactSQL_fragment)) )
				{
					// AS followed by FOR is accepted only when a trial parse of the AS FOR XML
					// form succeeds.
					alt276 = 4;
				}

				else
				{
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae_d276s2 =
						new NoViableAltException("", ROWLOCK, 2, input);

					throw nvae_d276s2;
				}
			}

			else
			{
				// Neither a parenthesis nor AS starts an entry, so nothing here can match.
				if (state.backtracking > 0) {state.failed = true; return;}
				NoViableAltException nvae_d276s0 =
					new NoViableAltException("", ROWLOCK, 0, input);

				throw nvae_d276s0;
			}

			switch (alt276)
			{
			case 1:
				// LPAREN column_name data_type ( collate_key collation_name )? ( ( null_key ) | ( not_key null_key ) )? ( COMMA column_name data_type ( collate_key collation_name )? ( ( null_key ) | ( not_key null_key ) )? )* RPAREN
				{
				// Each column is a name and a data type with an optional COLLATE clause and an
				// optional NULL or NOT NULL. For example, in (id int NOT NULL, name nvarchar(50)
				// COLLATE c NULL) the first column is read here and the second in the loop below.
				Match(input,LPAREN,Follow._LPAREN_in_result_sets_definition4109); if (state.failed) return;
				PushFollow(Follow._column_name_in_result_sets_definition4112);
				column_name();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._data_type_in_result_sets_definition4114);
				data_type();
				PopFollow();
				if (state.failed) return;
				// ( collate_key collation_name )?
				int alt270 = 2;
				int LA270_0 = input.LA(1);

				// Without COLLATE as the next token the collation step is skipped and parsing goes
				// straight to the nullability check.
				if ( (LA270_0 == COLLATE) )
				{
					alt270 = 1;
				}

				switch (alt270)
				{
				case 1:
					// collate_key collation_name
					{
					PushFollow(Follow._collate_key_in_result_sets_definition4117);
					collate_key();
					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._collation_name_in_result_sets_definition4119);
					collation_name();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}

				// ( ( null_key ) | ( not_key null_key ) )?
				int alt271 = 3;
				int LA271_0 = input.LA(1);

				// Nullability is decided from one token. NOT commits to NOT NULL, so NOT followed
				// by anything else fails inside null_key.
				if ( (LA271_0 == NULL) )
				{
					alt271 = 1;
				}
				else if ( (LA271_0 == NOT) )
				{
					alt271 = 2;
				}

				switch (alt271)
				{
				case 1:
					// ( null_key )
					{
					// null_key
					{
					PushFollow(Follow._null_key_in_result_sets_definition4124);
					null_key();
					PopFollow();
					if (state.failed) return;

					}


					}
					break;
				case 2:
					// ( not_key null_key )
					{
					// not_key null_key
					{
					PushFollow(Follow._not_key_in_result_sets_definition4128);
					not_key();
					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._null_key_in_result_sets_definition4130);
					null_key();
					PopFollow();
					if (state.failed) return;

					}


					}
					break;

				}

				// ( COMMA column_name data_type ( collate_key collation_name )? ( ( null_key ) | ( not_key null_key ) )? )*
				while (true)
				{
					// Further columns are read while the next token is a comma. The loop body
					// repeats the same optional COLLATE and nullability steps as the first column.
					int alt275 = 2;
					int LA275_0 = input.LA(1);

					if ( (LA275_0 == COMMA) )
					{
						alt275 = 1;
					}

					if ( alt275 != 1 )
					{
						break;
					}

					// COMMA column_name data_type ( collate_key collation_name )? ( ( null_key ) | ( not_key null_key ) )?
					Match(input,COMMA,Follow._COMMA_in_result_sets_definition4137); if (state.failed) return;
					PushFollow(Follow._column_name_in_result_sets_definition4140);
					column_name();
					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._data_type_in_result_sets_definition4142);
					data_type();
					PopFollow();
					if (state.failed) return;
					// ( collate_key collation_name )?
					int alt272 = 2;
					int LA272_0 = input.LA(1);

					if ( (LA272_0 == COLLATE) )
					{
						alt272 = 1;
					}

					switch (alt272)
					{
					case 1:
						// collate_key collation_name
						{
						PushFollow(Follow._collate_key_in_result_sets_definition4145);
						collate_key();
						PopFollow();
						if (state.failed) return;
						PushFollow(Follow._collation_name_in_result_sets_definition4147);
						collation_name();
						PopFollow();
						if (state.failed) return;

						}
						break;

					}

					// ( ( null_key ) | ( not_key null_key ) )?
					int alt273 = 3;
					int LA273_0 = input.LA(1);

					if ( (LA273_0 == NULL) )
					{
						alt273 = 1;
					}
					else if ( (LA273_0 == NOT) )
					{
						alt273 = 2;
					}

					switch (alt273)
					{
					case 1:
						// ( null_key )
						{
						// null_key
						{
						PushFollow(Follow._null_key_in_result_sets_definition4152);
						null_key();
						PopFollow();
						if (state.failed) return;

						}


						}
						break;
					case 2:
						// ( not_key null_key )
						{
						// not_key null_key
						{
						PushFollow(Follow._not_key_in_result_sets_definition4156);
						not_key();
						PopFollow();
						if (state.failed) return;
						PushFollow(Follow._null_key_in_result_sets_definition4158);
						null_key();
						PopFollow();
						if (state.failed) return;

						}


						}
						break;

					}
				}

				// The list must end with a closing parenthesis. A trailing comma would send that
				// parenthesis into column_name and fail there.
				Match(input,RPAREN,Follow._RPAREN_in_result_sets_definition4166); if (state.failed) return;

				}
				break;
			case 2:
				// as_key object_key dbObject
				{
				// AS is consumed through as_key here, although the decision only inspected its
				// token type.
				PushFollow(Follow._as_key_in_result_sets_definition4178);
				as_key();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._object_key_in_result_sets_definition4180);
				object_key();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._dbObject_in_result_sets_definition4182);
				dbObject();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 3:
				// as_key type_key dbObject
				{
				PushFollow(Follow._as_key_in_result_sets_definition4193);
				as_key();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._type_key_in_result_sets_definition4195);
				type_key();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._dbObject_in_result_sets_definition4197);
				dbObject();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 4:
				// as_key for_key xml_key
				{
				PushFollow(Follow._as_key_in_result_sets_definition4208);
				as_key();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._for_key_in_result_sets_definition4210);
				for_key();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._xml_key_in_result_sets_definition4212);
				xml_key();
				PopFollow();
				if (state.failed) return;

				}
				break;

			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("result_sets_definition", DOT);
		}
	} // $ANTLR end "result_sets_definition"


	[GrammarRule("table_valued_function_name")]
	private void table_valued_function_name()
	{
		// Accepts exactly one identifier as a function name. A syntax error is reported and
		// recovered inside this rule, so the caller sees a normal return unless backtracking set
		// the failed flag.
		EnterRule("table_valued_function_name", DOT_STAR);
		try {
			// ( identifier )
			{
			PushFollow(Follow._identifier_in_table_valued_function_name4223);
			identifier();
			PopFollow();
			if (state.failed) return;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("table_valued_function_name", DOT_STAR);
		}
	} // $ANTLR end "table_valued_function_name"


	[GrammarRule("table_type_name")]
	private void table_type_name()
	{
		// Accepts one identifier as a table type name. During backtracking a failure returns with
		// the failed flag set for the caller to test, and otherwise it is reported and recovered
		// here.
		EnterRule("table_type_name", DROP);
		try {
			// ( identifier )
			{
			PushFollow(Follow._identifier_in_table_type_name4232);
			identifier();
			PopFollow();
			if (state.failed) return;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("table_type_name", DROP);
		}
	} // $ANTLR end "table_type_name"
	#endregion Rules
}
}
