// $ANTLR 3.4 TransactSQL.g 2026-10-26 11:27:>> 

// The variable 'variable' is assigned but its value is never used.
#pragma warning disable 168, 219
// Unreachable code detected.
#pragma warning disable 162
// CLS compliance checking will not be performed on '_parseSQL_return' because it is not visible from outside this assembly.
#pragma warning disable 3021
// CLS compliance checking will not be performed on 'TransactSQLParser' because it is not visible from outside this assembly.
#pragma warning disable 3019
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using Antlr.Runtime.Tree;
using ITree 	= Antlr.Runtime.Tree.ITree;

using System.Collections.Generic;
using Talmerex.VisualExpert.ParserV2;


public partial class TransactSQLParser : BaseParser
{
	/// <summary>
	/// Parses a whole script as batches of statements separated by GO. First it consumes any
	/// leading GO separators, each with an optional Integer repeat count, for as long as a
	/// syntactic predicate accepts them. Then it requires one unit_statement. A second loop then
	/// takes an optional GO (with an optional Integer) and an optional unit_statement on each pass
	/// until EOF, adding to UnitStatement outside backtracking. That loop also counts passes whose
	/// lookahead token is at the same stream position as the previous pass's; once the count reaches
	/// F_IO_BUSY, it reports an error and calls ConsumeUntilGo.
	/// </summary>
	[GrammarRule("parseSQL")]
	public void parseSQL()
	{
		// EnterRule and TraceIn pair with TraceOut and LeaveRule in the outer finally, so every
		// exit unwinds both, including the early returns on state.failed.
		EnterRule("parseSQL", 13);
		TraceIn("parseSQL", 13);
		try
		{
			// DebugLocation and the other Debug calls only report grammar positions; they do not
			// change which tokens are consumed.
			DebugLocation(375, 5);

			// A RecognitionException thrown anywhere below is reported and recovered from at the
			// end of this rule, so the caller sees a normal return instead of the exception.
			try
			{
				// Leading-separator loop: each pass either consumes one GO with its optional
				// Integer or leaves through loop382. It leaves as soon as the next token is not GO
				// or the lookahead below does not confirm the separator.
				while (true)
				{
					// alt382 starts at 2, the exit choice. Only a branch that matches both the
					// token pattern and synpred382 sets it to 1.
					int alt382 = 2; try { DebugEnterDecision(382, false);
					// input.LA only peeks and never consumes, so these checks can look up to five
					// tokens ahead and leave the stream where it was.
					int LA382_1 = input.LA(1);

					// Only a GO can start this loop; any other first token goes straight to the
					// required unit_statement.
					if ((LA382_1 == GO))
					{
						// The second token picks the deeper check. For example, GO followed by EOF
						// matches no branch, so alt382 stays 2 and the GO is left in the stream
						// for unit_statement.
						int LA382_2 = input.LA(2);

						// GO ; is taken as a separator only when WITH comes third and the
						// predicate holds, as in GO ; WITH.
						if ((LA382_2 == SEMICOLON))
						{
							int LA382_4 = input.LA(3);

							// EvaluatePredicate runs the synpred fragment speculatively with
							// backtracking on and then rewinds the input, so this test consumes no
							// tokens whatever its result.
							if ((LA382_4 == WITH) && (EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}


						}
						else if ((LA382_2 == Integer))
						{
							// For GO Integer, the third token decides. GO 5 SELECT and GO 5 GO
							// both reach the predicate, while a third token not listed here leaves
							// alt382 at 2.
							int LA382_5 = input.LA(3);

							// After GO Integer WITH, the fourth and sometimes fifth token are
							// checked. An unquoted name needs LPAREN or AS next; a quoted name or
							// a listed keyword needs only the predicate.
							if ((LA382_5 == WITH))
							{
								int LA382_7 = input.LA(4);

								if ((LA382_7 == NonQuotedIdentifier))
								{
									int LA382_18 = input.LA(5);

									if ((LA382_18 == LPAREN) && (EvaluatePredicate(synpred382_TransactSQL_fragment)))
									{
										alt382 = 1;
									}
									else if ((LA382_18 == AS) && (EvaluatePredicate(synpred382_TransactSQL_fragment)))
									{
										alt382 = 1;
									}


								}
								else if ((LA382_7 == QuotedIdentifier) && (EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									alt382 = 1;
								}
								else if ((LA382_7 == 15 || LA382_7 == 18 || LA382_7 == 20 || LA382_7 == 34 || LA382_7 == 38 || LA382_7 == 43 || LA382_7 == 46 || LA382_7 == 68 || (LA382_7 >= EXPAND && LA382_7 <= EXPLICIT) || (LA382_7 >= FAST && LA382_7 <= FASTFIRSTROW) || LA382_7 == 85 || LA382_7 == 125 || LA382_7 == 130 || LA382_7 == 146 || (LA382_7 >= KEEP && LA382_7 <= KEEPFIXED) || LA382_7 == LOOP || (LA382_7 >= MATCHED && LA382_7 <= MERGE) || LA382_7 == 172 || LA382_7 == 174 || LA382_7 == 194 || LA382_7 == 196 || LA382_7 == 209 || LA382_7 == 213 || LA382_7 == 215 || (LA382_7 >= REFERENCES && LA382_7 <= REPEATABLEREAD) || LA382_7 == 225 || LA382_7 == 227 || LA382_7 == 229 || LA382_7 == 237 || LA382_7 == 244 || (LA382_7 >= TABLOCK && LA382_7 <= TARGET) || LA382_7 == 255 || LA382_7 == 270 || LA382_7 == 272 || (LA382_7 >= VIEW && LA382_7 <= VIEWS) || (LA382_7 >= XLOCK && LA382_7 <= XMLDATA)) && (EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									// This keyword set runs MATCHED through MERGE and includes
									// 125, while the sets tested right after GO or GO Integer stop
									// at MAXDOP. Edits must keep each copy as it stands.
									alt382 = 1;
								}


							}
							else if ((LA382_5 == SEMICOLON))
							{
								int LA382_11 = input.LA(4);

								// GO Integer ; needs WITH as the fourth token, the same as the GO
								// ; WITH case without a count.
								if ((LA382_11 == WITH) && (EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									alt382 = 1;
								}


							}
							else if ((LA382_5 == GO))
							{
								int LA382_12 = input.LA(4);

								// For GO Integer followed by a statement keyword, only the
								// predicate decides; no further token pattern is required.
								if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									alt382 = 1;
								}


							}
							else if ((LA382_5 == CREATE))
							{
								int LA382_13 = input.LA(4);

								if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									alt382 = 1;
								}


							}
							else if ((LA382_5 == UPDATE))
							{
								int LA382_14 = input.LA(4);

								if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									alt382 = 1;
								}


							}
							else if ((LA382_5 == DELETE))
							{
								int LA382_15 = input.LA(4);

								if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									alt382 = 1;
								}


							}
							else if ((LA382_5 == SELECT))
							{
								int LA382_16 = input.LA(4);

								if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									alt382 = 1;
								}


							}
							else if ((LA382_5 == LPAREN))
							{
								int LA382_17 = input.LA(4);

								if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									alt382 = 1;
								}


							}
							else if ((LA382_5 == INSERT))
							{
								int LA382_19 = input.LA(4);

								if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									alt382 = 1;
								}


							}
							else if ((LA382_5 == BULK))
							{
								int LA382_20 = input.LA(4);

								if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									alt382 = 1;
								}


							}
							else if ((LA382_5 == WRITETEXT))
							{
								int LA382_21 = input.LA(4);

								if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									alt382 = 1;
								}


							}
							else if ((LA382_5 == READTEXT))
							{
								int LA382_22 = input.LA(4);

								if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									alt382 = 1;
								}


							}
							else if ((LA382_5 == UPDATETEXT))
							{
								int LA382_23 = input.LA(4);

								if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									alt382 = 1;
								}


							}
							else if ((LA382_5 == MERGE))
							{
								int LA382_24 = input.LA(4);

								if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									alt382 = 1;
								}


							}
							else if ((LA382_5 == DROP))
							{
								int LA382_25 = input.LA(4);

								if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									alt382 = 1;
								}


							}
							else if ((LA382_5 == 6) && (EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}
							else if ((LA382_5 == USE))
							{
								int LA382_26 = input.LA(4);

								if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									alt382 = 1;
								}


							}
							else if ((LA382_5 == PRINT))
							{
								int LA382_27 = input.LA(4);

								if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									alt382 = 1;
								}


							}
							else if ((LA382_5 == OPEN))
							{
								int LA382_28 = input.LA(4);

								if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									alt382 = 1;
								}


							}
							else if ((LA382_5 == NonQuotedIdentifier))
							{
								int LA382_29 = input.LA(4);

								if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									alt382 = 1;
								}


							}
							else if ((LA382_5 == EXEC))
							{
								int LA382_30 = input.LA(4);

								if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									alt382 = 1;
								}


							}
							else if ((LA382_5 == EXECUTE))
							{
								int LA382_31 = input.LA(4);

								if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									alt382 = 1;
								}


							}
							else if ((LA382_5 == DECLARE))
							{
								int LA382_32 = input.LA(4);

								if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									alt382 = 1;
								}


							}
							else if ((LA382_5 == FETCH))
							{
								int LA382_33 = input.LA(4);

								if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									alt382 = 1;
								}


							}
							else if ((LA382_5 == END))
							{
								int LA382_34 = input.LA(4);

								if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									alt382 = 1;
								}


							}
							else if ((LA382_5 == RECEIVE))
							{
								int LA382_35 = input.LA(4);

								if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									alt382 = 1;
								}


							}
							else if ((LA382_5 == ROLLBACK))
							{
								int LA382_36 = input.LA(4);

								if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									alt382 = 1;
								}


							}
							else if ((LA382_5 == SAVE))
							{
								int LA382_37 = input.LA(4);

								if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									alt382 = 1;
								}


							}
							else if ((LA382_5 == COMMIT))
							{
								int LA382_38 = input.LA(4);

								if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									alt382 = 1;
								}


							}
							else if ((LA382_5 == IF))
							{
								int LA382_39 = input.LA(4);

								if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									alt382 = 1;
								}


							}
							else if ((LA382_5 == GOTO))
							{
								int LA382_40 = input.LA(4);

								if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									alt382 = 1;
								}


							}
							else if ((LA382_5 == RETURN))
							{
								int LA382_41 = input.LA(4);

								if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									alt382 = 1;
								}


							}
							else if ((LA382_5 == WHILE))
							{
								int LA382_42 = input.LA(4);

								if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									alt382 = 1;
								}


							}
							else if ((LA382_5 == SET))
							{
								int LA382_43 = input.LA(4);

								if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									alt382 = 1;
								}


							}
							else if ((LA382_5 == RAISERROR))
							{
								int LA382_44 = input.LA(4);

								if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									alt382 = 1;
								}


							}
							else if ((LA382_5 == 15 || LA382_5 == 18 || LA382_5 == 20 || LA382_5 == 34 || LA382_5 == 38 || LA382_5 == 43 || LA382_5 == 46 || LA382_5 == 68 || (LA382_5 >= EXPAND && LA382_5 <= EXPLICIT) || (LA382_5 >= FAST && LA382_5 <= FASTFIRSTROW) || LA382_5 == 85 || LA382_5 == 130 || LA382_5 == 146 || (LA382_5 >= KEEP && LA382_5 <= KEEPFIXED) || LA382_5 == LOOP || (LA382_5 >= MATCHED && LA382_5 <= MAXDOP) || LA382_5 == 172 || LA382_5 == 174 || LA382_5 == 194 || LA382_5 == 196 || LA382_5 == 209 || LA382_5 == 213 || LA382_5 == 215 || (LA382_5 >= REFERENCES && LA382_5 <= REPEATABLEREAD) || LA382_5 == 225 || LA382_5 == 227 || LA382_5 == 229 || LA382_5 == 237 || LA382_5 == 244 || (LA382_5 >= TABLOCK && LA382_5 <= TARGET) || LA382_5 == 255 || LA382_5 == 270 || LA382_5 == 272 || (LA382_5 >= VIEW && LA382_5 <= VIEWS) || (LA382_5 >= XLOCK && LA382_5 <= XMLDATA)) && (EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}
							else if ((LA382_5 == QuotedIdentifier) && (EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}
							else if ((LA382_5 == TRUNCATE) && (EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}
							else if ((LA382_5 == DBCC) && (EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}
							else if ((LA382_5 == IDENTITY) && (EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}
							else if ((LA382_5 == IDENTITYCOL) && (EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}
							else if ((LA382_5 == ROWGUIDCOL) && (EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}


						}
						else if ((LA382_2 == NonQuotedIdentifier))
						{
							// For GO followed by an unquoted name, the predicate alone decides
							// whether this GO is consumed as a separator.
							int LA382_6 = input.LA(3);

							if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}


						}
						else if ((LA382_2 == WITH))
						{
							int LA382_8 = input.LA(3);

							// GO WITH gets the same checks as GO Integer WITH, one token earlier.
							if ((LA382_8 == NonQuotedIdentifier))
							{
								int LA382_20 = input.LA(4);

								if ((LA382_20 == LPAREN) && (EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									alt382 = 1;
								}
								else if ((LA382_20 == AS) && (EvaluatePredicate(synpred382_TransactSQL_fragment)))
								{
									alt382 = 1;
								}


							}
							else if ((LA382_8 == QuotedIdentifier) && (EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}
							else if ((LA382_8 == 15 || LA382_8 == 18 || LA382_8 == 20 || LA382_8 == 34 || LA382_8 == 38 || LA382_8 == 43 || LA382_8 == 46 || LA382_8 == 68 || (LA382_8 >= EXPAND && LA382_8 <= EXPLICIT) || (LA382_8 >= FAST && LA382_8 <= FASTFIRSTROW) || LA382_8 == 85 || LA382_8 == 125 || LA382_8 == 130 || LA382_8 == 146 || (LA382_8 >= KEEP && LA382_8 <= KEEPFIXED) || LA382_8 == LOOP || (LA382_8 >= MATCHED && LA382_8 <= MERGE) || LA382_8 == 172 || LA382_8 == 174 || LA382_8 == 194 || LA382_8 == 196 || LA382_8 == 209 || LA382_8 == 213 || LA382_8 == 215 || (LA382_8 >= REFERENCES && LA382_8 <= REPEATABLEREAD) || LA382_8 == 225 || LA382_8 == 227 || LA382_8 == 229 || LA382_8 == 237 || LA382_8 == 244 || (LA382_8 >= TABLOCK && LA382_8 <= TARGET) || LA382_8 == 255 || LA382_8 == 270 || LA382_8 == 272 || (LA382_8 >= VIEW && LA382_8 <= VIEWS) || (LA382_8 >= XLOCK && LA382_8 <= XMLDATA)) && (EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}


						}
						else if ((LA382_2 == GO))
						{
							int LA382_9 = input.LA(3);

							// For GO GO, the predicate decides whether the first GO is consumed
							// here. If it is, the next pass examines the second GO.
							if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}


						}
						else if ((LA382_2 == CREATE))
						{
							int LA382_10 = input.LA(3);

							if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}


						}
						else if ((LA382_2 == UPDATE))
						{
							int LA382_11 = input.LA(3);

							if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}


						}
						else if ((LA382_2 == DELETE))
						{
							int LA382_12 = input.LA(3);

							if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}


						}
						else if ((LA382_2 == SELECT))
						{
							int LA382_13 = input.LA(3);

							if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}


						}
						else if ((LA382_2 == LPAREN))
						{
							int LA382_14 = input.LA(3);

							if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}


						}
						else if ((LA382_2 == INSERT))
						{
							int LA382_15 = input.LA(3);

							if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}


						}
						else if ((LA382_2 == BULK))
						{
							int LA382_16 = input.LA(3);

							if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}


						}
						else if ((LA382_2 == WRITETEXT))
						{
							int LA382_17 = input.LA(3);

							if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}


						}
						else if ((LA382_2 == READTEXT))
						{
							int LA382_18 = input.LA(3);

							if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}


						}
						else if ((LA382_2 == UPDATETEXT))
						{
							int LA382_19 = input.LA(3);

							if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}


						}
						else if ((LA382_2 == MERGE))
						{
							int LA382_20 = input.LA(3);

							if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}


						}
						else if ((LA382_2 == DROP))
						{
							int LA382_21 = input.LA(3);

							if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}


						}
						else if ((LA382_2 == 6) && (EvaluatePredicate(synpred382_TransactSQL_fragment)))
						{
							alt382 = 1;
						}
						else if ((LA382_2 == USE))
						{
							int LA382_22 = input.LA(3);

							if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}


						}
						else if ((LA382_2 == PRINT))
						{
							int LA382_23 = input.LA(3);

							if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}


						}
						else if ((LA382_2 == OPEN))
						{
							int LA382_24 = input.LA(3);

							if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}


						}
						else if ((LA382_2 == QuotedIdentifier))
						{
							int LA382_25 = input.LA(3);

							if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}


						}
						else if ((LA382_2 == EXEC))
						{
							int LA382_26 = input.LA(3);

							if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}


						}
						else if ((LA382_2 == EXECUTE))
						{
							int LA382_27 = input.LA(3);

							if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}


						}
						else if ((LA382_2 == DECLARE))
						{
							int LA382_28 = input.LA(3);

							if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}


						}
						else if ((LA382_2 == FETCH))
						{
							int LA382_29 = input.LA(3);

							if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}


						}
						else if ((LA382_2 == END))
						{
							int LA382_30 = input.LA(3);

							if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}


						}
						else if ((LA382_2 == RECEIVE))
						{
							int LA382_31 = input.LA(3);

							if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}


						}
						else if ((LA382_2 == ROLLBACK))
						{
							int LA382_32 = input.LA(3);

							if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}


						}
						else if ((LA382_2 == SAVE))
						{
							int LA382_33 = input.LA(3);

							if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}


						}
						else if ((LA382_2 == COMMIT))
						{
							int LA382_34 = input.LA(3);

							if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}


						}
						else if ((LA382_2 == IF))
						{
							int LA382_35 = input.LA(3);

							if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}


						}
						else if ((LA382_2 == GOTO))
						{
							int LA382_36 = input.LA(3);

							if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}


						}
						else if ((LA382_2 == RETURN))
						{
							int LA382_37 = input.LA(3);

							if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}


						}
						else if ((LA382_2 == WHILE))
						{
							int LA382_38 = input.LA(3);

							if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}


						}
						else if ((LA382_2 == SET))
						{
							int LA382_39 = input.LA(3);

							if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}


						}
						else if ((LA382_2 == RAISERROR))
						{
							int LA382_40 = input.LA(3);

							if ((EvaluatePredicate(synpred382_TransactSQL_fragment)))
							{
								alt382 = 1;
							}


						}
						else if ((LA382_2 == 15 || LA382_2 == 18 || LA382_2 == 20 || LA382_2 == 34 || LA382_2 == 38 || LA382_2 == 43 || LA382_2 == 46 || LA382_2 == 68 || (LA382_2 >= EXPAND && LA382_2 <= EXPLICIT) || (LA382_2 >= FAST && LA382_2 <= FASTFIRSTROW) || LA382_2 == 85 || LA382_2 == 130 || LA382_2 == 146 || (LA382_2 >= KEEP && LA382_2 <= KEEPFIXED) || LA382_2 == LOOP || (LA382_2 >= MATCHED && LA382_2 <= MAXDOP) || LA382_2 == 172 || LA382_2 == 174 || LA382_2 == 194 || LA382_2 == 196 || LA382_2 == 209 || LA382_2 == 213 || LA382_2 == 215 || (LA382_2 >= REFERENCES && LA382_2 <= REPEATABLEREAD) || LA382_2 == 225 || LA382_2 == 227 || LA382_2 == 229 || LA382_2 == 237 || LA382_2 == 244 || (LA382_2 >= TABLOCK && LA382_2 <= TARGET) || LA382_2 == 255 || LA382_2 == 270 || LA382_2 == 272 || (LA382_2 >= VIEW && LA382_2 <= VIEWS) || (LA382_2 >= XLOCK && LA382_2 <= XMLDATA)) && (EvaluatePredicate(synpred382_TransactSQL_fragment)))
						{
							alt382 = 1;
						}
						else if ((LA382_2 == TRUNCATE) && (EvaluatePredicate(synpred382_TransactSQL_fragment)))
						{
							alt382 = 1;
						}
						else if ((LA382_2 == DBCC) && (EvaluatePredicate(synpred382_TransactSQL_fragment)))
						{
							alt382 = 1;
						}
						else if ((LA382_2 == IDENTITY) && (EvaluatePredicate(synpred382_TransactSQL_fragment)))
						{
							alt382 = 1;
						}
						else if ((LA382_2 == IDENTITYCOL) && (EvaluatePredicate(synpred382_TransactSQL_fragment)))
						{
							alt382 = 1;
						}
						else if ((LA382_2 == ROWGUIDCOL) && (EvaluatePredicate(synpred382_TransactSQL_fragment)))
						{
							alt382 = 1;
						}


					}


					} finally { DebugExitDecision(382); }
					// Case 1 consumes one separator; the default leaves the loop through loop382.
					switch (alt382)
					{
					case 1:
						DebugEnterAlt(1);
						// TransactSQL.g:377:4: GO ( Integer )?
						{
						DebugLocation(377, 4);
						// Match consumes GO. While backtracking, a mismatch sets state.failed
						// instead of throwing, so the rule returns at once and the enclosing
						// predicate sees the failure.
						Match(input,GO,Follow._GO_in_parseSQL11045); if (state.failed) return;
						DebugLocation(377, 7);
						// TransactSQL.g:377:7: ( Integer )?
						int alt381 = 2; try { DebugEnterSubRule(381);
						try { DebugEnterDecision(381, false);
						int LA381_1 = input.LA(1);

						// The count is taken only when the next token is Integer and synpred383
						// holds. So GO 5 consumes both tokens, while a bare GO leaves the next
						// token for unit_statement.
						if ((LA381_1 == Integer) && (EvaluatePredicate(synpred383_TransactSQL_fragment)))
						{
							alt381 = 1;
						}
						} finally { DebugExitDecision(381); }
						switch (alt381)
						{
						case 1:
							DebugEnterAlt(1);
							// TransactSQL.g:0:0: Integer
							{
							DebugLocation(377, 7);
							Match(input,Integer,Follow._Integer_in_parseSQL11053); if (state.failed) return;

							}
							break;

						}
						} finally { DebugExitSubRule(381); }


						}
						break;

					default:
						// goto is needed to leave the while(true); a C# break here would only exit
						// the switch.
						goto loop382;
					}
				}

				// The default case jumps here. After this label comes the one statement that the
				// rule always requires.
				loop382:
					;

				DebugLocation(380, 4);
				// PushFollow records what may follow, for error recovery inside unit_statement.
				// PopFollow balances it before the rule continues.
				PushFollow(Follow._unit_statement_in_parseSQL11063);
				unit_statement();
				PopFollow();
				// A failed statement during backtracking ends the rule here, skipping the count
				// and the batch loop.
				if (state.failed) return;
				// UnitStatement changes only outside backtracking, so speculative runs of the
				// synpred fragments leave it as it was.
				if ( state.backtracking == 0 ) { UnitStatement++;  }

				DebugLocation(389, 3);
				try
				{
					bool hadGo11073 = false;
					// __count counts passes whose lookahead token is at the same stream position
					// as the previous pass's, that is, passes that consumed nothing.
					int __count11073 = 0;
					int prevLine11073 = -1;
					// Batch loop: each pass takes an optional GO with an optional Integer, then an
					// optional unit_statement. The loop leaves only at EOF.
					while (true)
					{
						// TransactSQL.g:389:4: ({...}? GO | {...}?)
						int alt384 = 2; try { DebugEnterDecision(384, false);
						// This one token decides the pass. It is read again after a forced skip.
						int LA384_3 = input.LA(1);

						if ((__count11073 >= F_IO_BUSY) && !((LA384_3 == GO)))
						{
						           // The error is reported at the current lookahead token and
						           // parsing carries on; nothing is thrown out of the loop.
						           RecognitionException exceptionForLoop = new RecognitionException ("Breaking infinite loop", input);
						           exceptionForLoop.Token = input.LT(1);
						                  ReportError (exceptionForLoop);
						                    ConsumeUntilGo();
						           // The lookahead is read again because ConsumeUntilGo may have
						           // moved the stream, and the GO and EOF checks below must apply
						           // to the new position.
						           LA384_3 = input.LA(1);
						        }

						// A GO that passes synpred384 is consumed as a separator in case 1.
						if ((LA384_3 == GO) && (EvaluatePredicate(synpred384_TransactSQL_fragment)))
						{
							alt384 = 1;
						}
						else if ((LA384_3 == EOF))
						{
							// EOF is the only way out of this loop. The goto leaves the
							// while(true) directly, so the last pass touches neither __count,
							// prevLine nor UnitStatement.
							goto loop384;
						}
						else
						{
							// Any other token takes the empty alternative: no GO is consumed, but
							// the statement check below still runs.
							alt384 = 2;
						}

						// Progress is judged by token position. The lookahead's position
						// is compared with the previous pass's before anything in this pass is
						// consumed.
						if (input.Index == prevLine11073)
						{
							__count11073++;
						}
						// This pass's starting position is stored for the comparison on the next pass.
						prevLine11073 = input.Index;
						} finally { DebugExitDecision(384); }
						// Case 1 consumes GO and an optional Integer. alt384 value 2 has no case
						// and falls through to the statement check.
						switch (alt384)
						{
						case 1:
							DebugEnterAlt(1);
							// TransactSQL.g:389:6: {...}? GO ( Integer )?
							{
							DebugLocation(389, 6);
							hadGo11073 = true;
							DebugLocation(389, 27);
							// As in the first loop, a failed match while backtracking returns from
							// the rule at once.
							Match(input,GO,Follow._GO_in_parseSQL11082); if (state.failed) return;
							DebugLocation(389, 30);
							// TransactSQL.g:389:30: ( Integer )?
							int alt383 = 2; try { DebugEnterSubRule(383);
							try { DebugEnterDecision(383, false);
							int LA383_1 = input.LA(1);

							// In GO 3, the Integer is consumed as the repeat count when synpred385
							// holds; after a bare GO, the next token is left for the statement
							// check.
							if ((LA383_1 == Integer) && (EvaluatePredicate(synpred385_TransactSQL_fragment)))
							{
								alt383 = 1;
							}
							} finally { DebugExitDecision(383); }
							switch (alt383)
							{
							case 1:
								DebugEnterAlt(1);
								// TransactSQL.g:0:0: Integer
								{
								DebugLocation(389, 30);
								Match(input,Integer,Follow._Integer_in_parseSQL11090); if (state.failed) return;

								}
								break;

							}
							} finally { DebugExitSubRule(383); }


							}
							break;

						}

						DebugLocation(390, 4);
						// TransactSQL.g:390:4: ({...}? unit_statement | {...}?)
						int alt385 = 2; try { DebugEnterSubRule(385);
						try { DebugEnterDecision(385, false);
						// A statement is parsed only when the next token is one of the listed
						// starters and synpred386 holds (a CREATE is always entered outside a
						// trial, as the first unit_statement is, so an error in its body is
						// reported there). Otherwise alt385 stays 2 and this pass parses no
						// statement.
						int LA385_1 = input.LA(1);

						if ((LA385_1 == CREATE) && (state.backtracking == 0 || EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == SEMICOLON) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == WITH) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == UPDATE) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == DELETE) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == SELECT) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == LPAREN) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == INSERT) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == BULK) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == WRITETEXT) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == READTEXT) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == UPDATETEXT) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == MERGE) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == DROP) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == 6) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == USE) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == PRINT) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == OPEN) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == QuotedIdentifier) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == NonQuotedIdentifier) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == EXEC) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == EXECUTE) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == DECLARE) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == FETCH) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == END) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == RECEIVE) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == ROLLBACK) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == SAVE) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == COMMIT) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == IF) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == GOTO) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == RETURN) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == WHILE) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == SET) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == RAISERROR) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == GO))
						{
							int LA385_34 = input.LA(2);

							// For a GO, the predicate alone decides whether unit_statement starts
							// here. If it does not, the GO is left for the separator check on the
							// next pass.
							if ((EvaluatePredicate(synpred386_TransactSQL_fragment)))
							{
								alt385 = 1;
							}


						}
						else if ((LA385_1 == 15 || LA385_1 == 18 || LA385_1 == 20 || LA385_1 == 34 || LA385_1 == 38 || LA385_1 == 43 || LA385_1 == 46 || LA385_1 == 68 || (LA385_1 >= EXPAND && LA385_1 <= EXPLICIT) || (LA385_1 >= FAST && LA385_1 <= FASTFIRSTROW) || LA385_1 == 85 || LA385_1 == 130 || LA385_1 == 146 || (LA385_1 >= KEEP && LA385_1 <= KEEPFIXED) || LA385_1 == LOOP || (LA385_1 >= MATCHED && LA385_1 <= MAXDOP) || LA385_1 == 172 || LA385_1 == 174 || LA385_1 == 194 || LA385_1 == 196 || LA385_1 == 209 || LA385_1 == 213 || LA385_1 == 215 || (LA385_1 >= REFERENCES && LA385_1 <= REPEATABLEREAD) || LA385_1 == 225 || LA385_1 == 227 || LA385_1 == 229 || LA385_1 == 237 || LA385_1 == 244 || (LA385_1 >= TABLOCK && LA385_1 <= TARGET) || LA385_1 == 255 || LA385_1 == 270 || LA385_1 == 272 || (LA385_1 >= VIEW && LA385_1 <= VIEWS) || (LA385_1 >= XLOCK && LA385_1 <= XMLDATA)) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == TRUNCATE) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == DBCC) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == IDENTITY) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == IDENTITYCOL) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						else if ((LA385_1 == ROWGUIDCOL) && (EvaluatePredicate(synpred386_TransactSQL_fragment)))
						{
							alt385 = 1;
						}
						} finally { DebugExitDecision(385); }
						// Only case 1 does any work. With alt385 at 2, the pass ends having
						// consumed at most one separator.
						switch (alt385)
						{
						case 1:
							DebugEnterAlt(1);
							// TransactSQL.g:390:6: {...}? unit_statement
							{
							DebugLocation(390, 27);
							PushFollow(Follow._unit_statement_in_parseSQL11107);
							// A pass with neither a GO nor a statement consumes nothing, so the
							// next pass starts at the same position and raises __count toward
							// F_IO_BUSY.
							unit_statement();
							PopFollow();
							// Returning here skips the count and CheckEOF for this call.
							if (state.failed) return;

							}
							break;

						}
						} finally { DebugExitSubRule(385); }


						DebugLocation(391, 4);
						// This runs on every pass that does not leave at EOF, whichever
						// alternatives were taken, and only outside backtracking.
						if ( state.backtracking == 0 ) { UnitStatement++;  }
					}
					loop384:
						;

				} finally { DebugExitSubRule(384); }


				DebugLocation(394, 3);
				// CheckEOF runs once, after the loop has left at EOF, and is skipped during
				// backtracking.
				if ( state.backtracking == 0 ) { CheckEOF();  }
			}
			catch (RecognitionException re)
			{
				// The error is recorded first. Recover then skips tokens so that parsing can go on
				// after this rule returns.
				ReportError(re);
				Recover(input, re);
			}
		}
		finally
		{
			// Runs on every exit path, including the early returns on state.failed, and balances
			// TraceIn and EnterRule.
			TraceOut("parseSQL", 13);
			LeaveRule("parseSQL", 13);
		}
	}

   }
}
