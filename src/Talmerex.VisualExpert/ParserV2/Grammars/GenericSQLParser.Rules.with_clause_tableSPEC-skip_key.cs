/*
 * Recognizes pieces of SQL as methods of a recursive-descent parser that reads a token stream:
 * dotted table names of up to four parts, OFFSET/LIMIT/FETCH row-limiting clauses, single-token
 * column aliases, an option clause that discards the rest of the statement, and keywords that
 * arrive as TOUTID tokens and are accepted only when their text matches, ignoring letter case.
 * Each rule looks ahead with input.LA and input.LT to pick an alternative. It then consumes tokens
 * through Match or through nested rule calls wrapped in PushFollow/PopFollow. All rules share the
 * parser's state object, whose failed and backtracking fields tell callers whether to stop.
 * Outside backtracking a mismatch throws a RecognitionException, which the rule catches itself,
 * reports and recovers from, so callers see a normal return. row_limiting_clause is the only rule
 * here that hands data back: the expression details of its offset and fetch counts.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System.Collections.Generic;
    using Antlr;
    using Antlr.Runtime;

    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.ParserManagerV2;

    public partial class GenericSQLParser : BaseParser
    {
#region Rules
        /// <summary>
        /// Reads a table reference made of one to four dot-separated tableID parts, such as a, a.b,
        /// a.b.c or a.b.c.d, and also the form a..b, where a second dot directly follows the first.
        /// Returns the first and last tokens consumed, so a caller can recover the reference's span
        /// in the source.
        /// </summary>
        [GrammarRule("with_clause_tableSPEC")]
private ParserRuleReturnScope<IToken> with_clause_tableSPEC(ExpressionDetails tableSource)
{
	EnterRule("with_clause_tableSPEC", 112);
	TraceIn("with_clause_tableSPEC", 112);
	ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
	// Start is captured before anything is consumed. Stop is filled in only after the whole
	// reference has been read.
	retval.Start = (IToken)input.LT(1);
	try
	{
		DebugLocation(1697, 16);
		PushFollow(Follow._tableID_in_with_clause_tableSPEC14063);
		tableID();
		PopFollow();
		// In backtracking mode a failed sub-rule sets state.failed instead of throwing, so every
		// call is followed by this check to unwind at once.
		if (state.failed) return retval;
		DebugLocation(1697, 23);
		// The value 2 means the optional tail is skipped; only a DOT after the first part selects
		// alternative 1.
		int alt462 = 2;
		try
		{
			DebugEnterSubRule(462);
			try
			{
				DebugEnterDecision(462, decisionCanBacktrack[462]);
				int LA462_0 = input.LA(1);
				if ((LA462_0 == DOT))
				{
					alt462 = 1;
				}
			}
			finally
			{
				DebugExitDecision(462);
			}
			switch (alt462)
			{
			case 1:
				DebugEnterAlt(1);
				{
				Match(input,DOT,Follow._DOT_in_with_clause_tableSPEC14073); if (state.failed) return retval;
				int alt461 = 2;
				try
				{
					DebugEnterSubRule(461);
					try
					{
						DebugEnterDecision(461, decisionCanBacktrack[461]);
						int LA461_0 = input.LA(1);
						// After the first dot, a token that can start a tableID selects another
						// name part, and a second DOT selects the a..b form. Any other token
						// cannot follow here and is a syntax error.
						if ((LA461_0 == CASE || (LA461_0 >= CHAINE && LA461_0 <= CHECK) || LA461_0 == DynamicIdentifier || LA461_0 == LSQUARE || LA461_0 == 153 || LA461_0 == 184 || LA461_0 == TOUTID || LA461_0 == VALUES))
						{
							alt461 = 1;
						}
						else if ((LA461_0 == DOT))
						{
							alt461 = 2;
						}
						else
						{
							// While backtracking, the rule reports failure quietly so the
							// enclosing speculation can try another path. Otherwise it throws, and
							// the catch at the end of the method reports the error and recovers.
							if (state.backtracking > 0) {state.failed = true; return retval;}
							NoViableAltException nvae_d461s0 =
								new NoViableAltException("", 461, 0, input);
							DebugRecognitionException(nvae_d461s0);
							throw nvae_d461s0;
						}
					}
					finally
					{
						DebugExitDecision(461);
					}
					switch (alt461)
					{
					case 1:
						DebugEnterAlt(1);
						{
						PushFollow(Follow._tableID_in_with_clause_tableSPEC14085);
						tableID();
						PopFollow();
						if (state.failed) return retval;
						// The third and fourth parts are each optional and nested inside one
						// another, so the chain stops at four names. In srv.db.sch.tbl the last
						// DOT is matched by alternative 458, and no further dot is looked for
						// after tbl.
						int alt459 = 2;
						try
						{
							DebugEnterSubRule(459);
							try
							{
								DebugEnterDecision(459, decisionCanBacktrack[459]);
								int LA459_0 = input.LA(1);
								if ((LA459_0 == DOT))
								{
									alt459 = 1;
								}
							}
							finally
							{
								DebugExitDecision(459);
							}
							switch (alt459)
							{
							case 1:
								DebugEnterAlt(1);
								{
								DebugLocation(1697, 41);
								Match(input,DOT,Follow._DOT_in_with_clause_tableSPEC14101); if (state.failed) return retval;
								DebugLocation(1697, 48);
								PushFollow(Follow._tableID_in_with_clause_tableSPEC14103);
								tableID();
								PopFollow();
								if (state.failed) return retval;
								int alt458 = 2;
								try
								{
									DebugEnterSubRule(458);
									try
									{
										DebugEnterDecision(458, decisionCanBacktrack[458]);
										int LA458_0 = input.LA(1);
										if ((LA458_0 == DOT))
										{
											alt458 = 1;
										}
									}
									finally
									{
										DebugExitDecision(458);
									}
									switch (alt458)
									{
									case 1:
										DebugEnterAlt(1);
										{
										Match(input,DOT,Follow._DOT_in_with_clause_tableSPEC14112); if (state.failed) return retval;
										PushFollow(Follow._tableID_in_with_clause_tableSPEC14114);
										tableID();
										PopFollow();
										if (state.failed) return retval;
										}
										break;
									}
								}
								finally
								{
									DebugExitSubRule(458);
								}
								}
								break;
							}
						}
						finally
						{
							DebugExitSubRule(459);
						}
						}
						break;
					// Handles a..b. The second DOT is consumed here and exactly one tableID
					// follows, so in a..b.c this rule stops after b.
					case 2:
						DebugEnterAlt(2);
						{
						Match(input,DOT,Follow._DOT_in_with_clause_tableSPEC14140); if (state.failed) return retval;
						PushFollow(Follow._tableID_in_with_clause_tableSPEC14142);
						tableID();
						PopFollow();
						if (state.failed) return retval;
						}
						break;
					}
				}
				finally
				{
					DebugExitSubRule(461);
				}
				}
				break;
			}
		}
		finally
		{
			DebugExitSubRule(462);
		}

		// LT(-1) is the last token consumed, which here is always the final tableID read on this
		// path.
		retval.Stop = (IToken)input.LT(-1);
	}
	catch (RecognitionException re)
	{
		// The error is reported and the stream resynchronized inside the rule, and retval is still
		// returned to the caller. Stop is assigned only on the success path above.
		ReportError(re);
		Recover(input,re);
	}
	finally
	{
		// TraceOut and LeaveRule run in finally so that they pair with EnterRule and TraceIn on
		// every exit, including the early returns taken on state.failed.
		TraceOut("with_clause_tableSPEC", 112);
		LeaveRule("with_clause_tableSPEC", 112);
		
	}
	return retval;

}
// $ANTLR end "with_clause_tableSPEC"

        [GrammarRule("row_limiting_clause")]
private List<ExpressionDetails> row_limiting_clause()
{
	// Parses one row-limiting clause and returns the expression details of the counts it contains.
	// OFFSET n ROW|ROWS adds one entry. FETCH FIRST|NEXT [n [PERCENT]] ROW|ROWS ONLY|WITH TIES
	// adds one entry when n is present. LIMIT followed by a NOMBRE literal adds none. For FETCH
	// FIRST 10 ROWS ONLY the list holds the details of 10.
	EnterRule("row_limiting_clause", 113);
	TraceIn("row_limiting_clause", 113);
	List<ExpressionDetails> liste = null;

	exp_return nombre = default(exp_return);

	exp_return nombreAFetcher = default(exp_return);

	// The list is created before the try and every exit returns it, so callers always get a
	// non-null list, even after an error has been recovered.
	liste = new List<ExpressionDetails>();
	try
	{
		DebugEnterAlt(1);
		{
		DebugLocation(1701, 2);
		int alt469 = 3;
		try
		{
			DebugEnterSubRule(469);
			try
			{
				DebugEnterDecision(469, decisionCanBacktrack[469]);
				// The first token picks the form. OFFSET and FETCH are token types of their own,
				// whereas limit arrives as a TOUTID and is recognized by its text.
				switch (input.LA(1))
				{
				case OFFSET:
				{
					alt469 = 1;
				}
				break;
				case TOUTID:
				{
					// Besides the case-insensitive text check, the syntactic predicate fragment is
					// evaluated, so a TOUTID reading limit is taken only when that fragment also
					// matches at this point. A TOUTID that fails either test is a syntax error
					// here.
					if (((Extensions.equalsIgnoreCase(input.LT(1).getText(),"limit")) && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"limit")) && (EvaluatePredicate(synpred95_GenericSQL_fragment))))
					{
						alt469 = 2;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return liste;}
						NoViableAltException nvae_d469s0 =
							new NoViableAltException("", 469, 0, input);
						DebugRecognitionException(nvae_d469s0);
						throw nvae_d469s0;
					}
				}
				break;
				case FETCH:
					alt469 = 3;
					break;
				default:
					if (state.backtracking > 0) {state.failed = true; return liste;}
					NoViableAltException nvae_d469s0b =
						new NoViableAltException("", 469, 0, input);
					DebugRecognitionException(nvae_d469s0b);
					throw nvae_d469s0b;
				}
			}
			finally
			{
				DebugExitDecision(469);
			}
			switch (alt469)
			{
			case 1:
				DebugEnterAlt(1);
				{
				DebugLocation(1702, 3);
				PushFollow(Follow._offset_key_in_row_limiting_clause14185);
				offset_key();
				PopFollow();
				if (state.failed) return liste;
				DebugLocation(1703, 3);
				PushFollow(Follow._exp_in_row_limiting_clause14190);
				// The offset count is a full expression, not just a literal, and its details come
				// back through expLinks.
				nombre=exp();
				PopFollow();
				if (state.failed) return liste;
				// Expressions are recorded only outside backtracking, so a speculative parse that
				// is later abandoned leaves nothing in the list.
				if ( (state.backtracking==0) )
				{
					liste.Add(nombre.expLinks);
				}
				DebugLocation(1704, 3);
				int alt463 = 2;
				try
				{
					DebugEnterSubRule(463);
					try
					{
						DebugEnterDecision(463, decisionCanBacktrack[463]);
						// The unit after the offset is required: either the ROW token or a TOUTID
						// whose text is rows, ignoring letter case.
						int LA463_0 = input.LA(1);
						if ((LA463_0 == ROW))
						{
							alt463 = 1;
						}
						else if (((LA463_0 == TOUTID) && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"rows"))))
						{
							alt463 = 2;
						}
						else
						{
							if (state.backtracking > 0) {state.failed = true; return liste;}
							NoViableAltException nvae_d463s0 =
								new NoViableAltException("", 463, 0, input);
							DebugRecognitionException(nvae_d463s0);
							throw nvae_d463s0;
						}
					}
					finally
					{
						DebugExitDecision(463);
					}
					switch (alt463)
					{
					case 1:
						DebugEnterAlt(1);
						{
						DebugLocation(1704, 4);
						Match(input,ROW,Follow._ROW_in_row_limiting_clause14202); if (state.failed) return liste;
						}
						break;
					case 2:
						DebugEnterAlt(2);
						{
						DebugLocation(1704, 10);
						PushFollow(Follow._rows_key_in_row_limiting_clause14206);
						rows_key();
						PopFollow();
						if (state.failed) return liste;
						}
						break;
					}
				}
				finally
				{
					DebugExitSubRule(463);
				}
				}
				break;
			case 2:
				DebugEnterAlt(2);
				{
				PushFollow(Follow._limit_key_in_row_limiting_clause14222);
				limit_key();
				PopFollow();
				if (state.failed) return liste;
				DebugLocation(1707, 3);
				// LIMIT accepts only a single NOMBRE token, not a general expression, and nothing
				// is added to the list for it.
				Match(input,NOMBRE,Follow._NOMBRE_in_row_limiting_clause14224); if (state.failed) return liste;
				}
				break;
			case 3:
				DebugEnterAlt(3);
				{
				DebugLocation(1709, 3);
				PushFollow(Follow._fetch_key_in_row_limiting_clause14232);
				fetch_key();
				PopFollow();
				if (state.failed) return liste;
				DebugLocation(1710, 3);
				int alt464 = 2;
				try
				{
					DebugEnterSubRule(464);
					try
					{
						DebugEnterDecision(464, decisionCanBacktrack[464]);
						// FIRST is a token type, while next is matched by its text. A TOUTID with
						// any other text stops the clause with an error.
						int LA464_0 = input.LA(1);
						if ((LA464_0 == FIRST))
						{
							alt464 = 1;
						}
						else if (((LA464_0 == TOUTID) && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"next"))))
						{
							alt464 = 2;
						}
						else
						{
							if (state.backtracking > 0) {state.failed = true; return liste;}
							NoViableAltException nvae_d464s0 =
								new NoViableAltException("", 464, 0, input);
							DebugRecognitionException(nvae_d464s0);
							throw nvae_d464s0;
						}
					}
					finally
					{
						DebugExitDecision(464);
					}
					switch (alt464)
					{
					case 1:
						DebugEnterAlt(1);
						{
						DebugLocation(1710, 5);
						Match(input,FIRST,Follow._FIRST_in_row_limiting_clause14235); if (state.failed) return liste;
						}
						break;
					case 2:
						DebugEnterAlt(2);
						{
						DebugLocation(1710, 13);
						PushFollow(Follow._next_key_in_row_limiting_clause14237);
						next_key();
						PopFollow();
						if (state.failed) return liste;
						}
						break;
					}
				}
				finally
				{
					DebugExitSubRule(464);
				}
				DebugLocation(1711, 3);
				int alt466 = 2;
				try
				{
					DebugEnterSubRule(466);
					try
					{
						DebugEnterDecision(466, decisionCanBacktrack[466]);
						// Decides whether a count expression follows FIRST or NEXT. Each token
						// type listed here can start an expression, so it selects the count
						// directly.
						switch (input.LA(1))
						{
						case 5:
						case 9:
						case 12:
						case CASE:
						case 22:
						case CHAINE:
						case CHECK:
						case 27:
						case 32:
						case 34:
						case 35:
						case 36:
						case 39:
						case 40:
						case 42:
						case 43:
						case 45:
						case 47:
						case 48:
						case DynamicIdentifier:
						case 63:
						case 64:
						case 65:
						case 70:
						case 74:
						case 87:
						case 103:
						case 107:
						case 108:
						case LPAREN:
						case LSQUARE:
						case MINUS:
						case MUL:
						case NAME:
						case NO:
						case 125:
						case NOMBRE:
						case NOT:
						case 131:
						case 132:
						case 149:
						case 151:
						case 153:
						case 156:
						case 164:
						case 178:
						case 188:
						case 189:
						case 190:
						case 192:
						case 193:
						case 194:
						case 204:
						case VALUE:
						case WITH:
						case 218:
						case 219:
						case 220:
						case 221:
						case 222:
						case 223:
						case 224:
						case 225:
						case 226:
						case 227:
						case 228:
						case 229:
						case 230:
						case 231:
						case 232:
						case 233:
						case 234:
						case 236:
						{
							alt466 = 1;
						}
						break;
						case TOUTID:
						{
							// A TOUTID is ambiguous here because the rows word is itself a TOUTID,
							// so the second token decides. It starts an expression when it is
							// followed by an opening parenthesis, when it reads next and is
							// followed by VALUE, when it reads interval and is followed by a
							// CHAINE literal, or when it is followed by a token from the set
							// below. Otherwise the count is treated as absent and the TOUTID is
							// left for the unit check.
							int LA466_15 = input.LA(2);
							if (((LA466_15 == VALUE) && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"next"))))
							{
								alt466 = 1;
							}
							else if ((LA466_15 == LPAREN))
							{
								alt466 = 1;
							}
							else if (((LA466_15 == CHAINE) && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"interval"))))
							{
								alt466 = 1;
							}
							else
							{
								bool cond_11 = ((LA466_15 >= 6 && LA466_15 <= 7) || LA466_15 == 12 || LA466_15 == 15 || LA466_15 == 20 || LA466_15 == 25 || LA466_15 == 32 || (LA466_15 >= DIV && LA466_15 <= DOT) || (LA466_15 >= EQUAL && LA466_15 <= ESCAPE) || LA466_15 == 75 || LA466_15 == 78 || LA466_15 == 90 || LA466_15 == 95 || (LA466_15 >= LESS && LA466_15 <= LIKE) || LA466_15 == LSQUARE || LA466_15 == MINUS || (LA466_15 >= MUL && LA466_15 <= MULEQUAL) || (LA466_15 >= NOT && LA466_15 <= NOTEQUAL) || LA466_15 == OR || (LA466_15 >= PERCENT && LA466_15 <= PIPE) || LA466_15 == 149 || LA466_15 == ROW || LA466_15 == TOUTID);
								if ( cond_11 )
								{
									alt466 = 1;
								}
							}
						}
						break;
						case ROW:
						{
							// ROW gets the same two-token test, since it may be the row unit that
							// follows an omitted count. Only a second token from the set makes it
							// part of an expression.
							int LA466_16 = input.LA(2);
							bool cond_12 = ((LA466_16 >= 6 && LA466_16 <= 7) || LA466_16 == 12 || LA466_16 == 15 || LA466_16 == 20 || LA466_16 == 25 || LA466_16 == 32 || (LA466_16 >= DIV && LA466_16 <= DOT) || (LA466_16 >= EQUAL && LA466_16 <= ESCAPE) || LA466_16 == 75 || LA466_16 == 78 || LA466_16 == 90 || LA466_16 == 95 || (LA466_16 >= LESS && LA466_16 <= LIKE) || (LA466_16 >= LPAREN && LA466_16 <= LSQUARE) || LA466_16 == MINUS || (LA466_16 >= MUL && LA466_16 <= MULEQUAL) || (LA466_16 >= NOT && LA466_16 <= NOTEQUAL) || LA466_16 == OR || (LA466_16 >= PERCENT && LA466_16 <= PIPE) || LA466_16 == 149 || LA466_16 == ROW || LA466_16 == TOUTID);
							if ( cond_12 )
							{
								alt466 = 1;
							}
						}
						break;
						}
					}
					finally
					{
						DebugExitDecision(466);
					}
					switch (alt466)
					{
					case 1:
						DebugEnterAlt(1);
						{
						DebugLocation(1711, 13);
						PushFollow(Follow._exp_in_row_limiting_clause14246);
						// The fetch count is parsed as a full expression, just as the offset count
						// is.
						nombreAFetcher=exp();
						PopFollow();
						if (state.failed) return liste;
						// As with the offset, the fetch count is stored only when not
						// backtracking.
						if ( (state.backtracking==0) )
						{
							liste.Add(nombreAFetcher.expLinks);
						}
						DebugLocation(1712, 5);
						int alt465 = 2;
						try
						{
							DebugEnterSubRule(465);
							try
							{
								DebugEnterDecision(465, decisionCanBacktrack[465]);
								int LA465_0 = input.LA(1);
								// Only a TOUTID reading percent that is followed by ROW or another
								// TOUTID satisfies this test, as in FETCH FIRST 10 PERCENT ROWS
								// ONLY. A plain rows after the count leaves alt465 at 2 and falls
								// through to the unit below.
								if (((LA465_0 == TOUTID) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"rows") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"percent")) && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"percent") && (input.LA(2) == ROW || input.LA(2) == TOUTID)))))
								{
									alt465 = 1;
								}
							}
							finally
							{
								DebugExitDecision(465);
							}
							switch (alt465)
							{
							case 1:
								DebugEnterAlt(1);
								{
								DebugLocation(1712, 7);
								PushFollow(Follow._percent_key_in_row_limiting_clause14258);
								percent_key();
								PopFollow();
								if (state.failed) return liste;
								}
								break;
							}
						}
						finally
						{
							DebugExitSubRule(465);
						}
						}
						break;
					}
				}
				finally
				{
					DebugExitSubRule(466);
				}
				DebugLocation(1713, 3);
				int alt467 = 2;
				try
				{
					DebugEnterSubRule(467);
					try
					{
						DebugEnterDecision(467, decisionCanBacktrack[467]);
						// After the optional count and percent, the row unit is mandatory and is
						// matched the same way as for OFFSET.
						int LA467_0 = input.LA(1);
						if ((LA467_0 == ROW))
						{
							alt467 = 1;
						}
						else if (((LA467_0 == TOUTID) && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"rows"))))
						{
							alt467 = 2;
						}
						else
						{
							if (state.backtracking > 0) {state.failed = true; return liste;}
							NoViableAltException nvae_d467s0 =
								new NoViableAltException("", 467, 0, input);
							DebugRecognitionException(nvae_d467s0);
							throw nvae_d467s0;
						}
					}
					finally
					{
						DebugExitDecision(467);
					}
					switch (alt467)
					{
					case 1:
						DebugEnterAlt(1);
						{
						DebugLocation(1713, 5);
						Match(input,ROW,Follow._ROW_in_row_limiting_clause14269); if (state.failed) return liste;
						}
						break;
					case 2:
						DebugEnterAlt(2);
						{
						DebugLocation(1713, 11);
						PushFollow(Follow._rows_key_in_row_limiting_clause14273);
						rows_key();
						PopFollow();
						if (state.failed) return liste;
						}
						break;
					}
				}
				finally
				{
					DebugExitSubRule(467);
				}
				DebugLocation(1714, 3);
				int alt468 = 2;
				try
				{
					DebugEnterSubRule(468);
					try
					{
						DebugEnterDecision(468, decisionCanBacktrack[468]);
						int LA468_0 = input.LA(1);
						// The clause must end with ONLY, or with WITH followed by the ties
						// keyword. Any other token here raises NoViableAltException outside
						// backtracking.
						if ((LA468_0 == ONLY))
						{
							alt468 = 1;
						}
						else if ((LA468_0 == WITH))
						{
							alt468 = 2;
						}
						else
						{
							if (state.backtracking > 0) {state.failed = true; return liste;}
							NoViableAltException nvae_d468s0 =
								new NoViableAltException("", 468, 0, input);
							DebugRecognitionException(nvae_d468s0);
							throw nvae_d468s0;
						}
					}
					finally
					{
						DebugExitDecision(468);
					}
					switch (alt468)
					{
					case 1:
						DebugEnterAlt(1);
						{
						DebugLocation(1714, 5);
						Match(input,ONLY,Follow._ONLY_in_row_limiting_clause14277); if (state.failed) return liste;
						}
						break;
					case 2:
						DebugEnterAlt(2);
						{
						DebugLocation(1714, 12);
						Match(input,WITH,Follow._WITH_in_row_limiting_clause14281); if (state.failed) return liste;
						DebugLocation(1714, 17);
						PushFollow(Follow._ties_key_in_row_limiting_clause14283);
						ties_key();
						PopFollow();
						if (state.failed) return liste;
						}
						break;
					}
				}
				finally
				{
					DebugExitSubRule(468);
				}
				}
				break;
			}
		}
		finally
		{
			DebugExitSubRule(469);
		}

		}

	}
	catch (RecognitionException re)
	{
		// A recognition error is reported and recovered here. The list returned still holds any
		// expressions added before the error.
		ReportError(re);
		Recover(input,re);
	}
	finally
	{
		TraceOut("row_limiting_clause", 113);
		LeaveRule("row_limiting_clause", 113);
		
	}
	return liste;

}
// $ANTLR end "row_limiting_clause"

        [GrammarRule("row_limiting_clause_keywords")]
private void row_limiting_clause_keywords()
{
	// Consumes exactly one token when its type lies between FETCH and FIRST inclusive, or is LAST,
	// OFFSET, ONLY or WITH. The range test depends on how those token types are numbered, so
	// renumbering the vocabulary changes what this rule accepts.
	EnterRule("row_limiting_clause_keywords", 114);
	TraceIn("row_limiting_clause_keywords", 114);

	try
	{
		{
		DebugLocation(1718, 3);
		if ((input.LA(1) >= FETCH && input.LA(1) <= FIRST)||input.LA(1)==LAST||input.LA(1)==OFFSET||input.LA(1)==ONLY||input.LA(1)==WITH)
		{
			input.Consume();
			// Consuming a token by hand clears errorRecovery and failed, just as a successful
			// Match does.
			state.errorRecovery=false;state.failed=false;
		}
		else
		{
			if (state.backtracking > 0) {state.failed = true; return;}
			MismatchedSetException mse = new MismatchedSetException(null,input);
			DebugRecognitionException(mse);
			throw mse;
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
		TraceOut("row_limiting_clause_keywords", 114);
		LeaveRule("row_limiting_clause_keywords", 114);
		
	}
	return ;

}
// $ANTLR end "row_limiting_clause_keywords"

        [GrammarRule("id")]
private void id()
{
	// Accepts one identifier token and records nothing about it.
	EnterRule("id", 115);
	TraceIn("id", 115);

	try
	{
		DebugEnterAlt(1);
		{
		DebugLocation(1723, 13);
		// Only DynamicIdentifier and TOUTID count as identifiers here. A word lexed as its own
		// keyword token type is rejected by this rule.
		if (input.LA(1)==DynamicIdentifier||input.LA(1)==TOUTID)
		{
			input.Consume();
			state.errorRecovery=false;state.failed=false;
		}
		else
		{
			if (state.backtracking > 0) {state.failed = true; return;}
			MismatchedSetException mse = new MismatchedSetException(null,input);
			DebugRecognitionException(mse);
			throw mse;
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
		TraceOut("id", 115);
		LeaveRule("id", 115);
		
	}
	return ;

}
// $ANTLR end "id"

        [GrammarRule("tout1")]
private void tout1()
{
	// Consumes any single token, whatever its type. The action block is empty, so nothing is
	// recorded.
	EnterRule("tout1", 116);
	TraceIn("tout1", 116);

	try
	{
		DebugEnterAlt(1);
		{
		DebugLocation(1727, 2);
		MatchAny(input); if (state.failed) return ;
		if ( (state.backtracking==0) )
		{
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
		TraceOut("tout1", 116);
		LeaveRule("tout1", 116);
		
	}
	return ;

}
// $ANTLR end "tout1"

        [GrammarRule("option_clause")]
private void option_clause()
{
	// Matches the option keyword and then discards every remaining token up to a semicolon or the
	// end of input, so the contents of the clause are never parsed.
	EnterRule("option_clause", 117);
	TraceIn("option_clause", 117);

	try
	{
		DebugEnterAlt(1);
		{
		DebugLocation(1734, 5);
		PushFollow(Follow._option_key_in_option_clause14365);
		option_key();
		PopFollow();
		if (state.failed) return ;
		DebugLocation(1735, 5);
		// The skip happens only outside backtracking. During speculation just the keyword is
		// consumed, so a speculative path sees the following tokens unchanged.
		if ( (state.backtracking==0) )
		{
			SkipUntilSEMIOrEOF();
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
		TraceOut("option_clause", 117);
		LeaveRule("option_clause", 117);
		
	}
	return ;

}
// $ANTLR end "option_clause"

        [GrammarRule("columnAlias_predicate")]
private void columnAlias_predicate()
{
	// Consumes a single alias-related token: AS on its own, an identifier-like token through
	// columAliasId, or a CHAINE literal. With AS the rule returns right after matching it, so any
	// alias name that follows AS is left in the stream for the caller.
	EnterRule("columnAlias_predicate", 118);
	TraceIn("columnAlias_predicate", 118);

	try
	{
		int alt470 = 3;
		try
		{
			DebugEnterSubRule(470);
			try
			{
				DebugEnterDecision(470, decisionCanBacktrack[470]);
				switch (input.LA(1))
				{
				case AS:
				{
					alt470 = 1;
				}
				break;
				case 9:
				case 12:
				case CASE:
				case CHECK:
				case 32:
				case 35:
				case 42:
				case 43:
				case 45:
				case DynamicIdentifier:
				case 63:
				case 65:
				case 92:
				case 103:
				case 108:
				case NAME:
				case NO:
				case 132:
				case 139:
				case 156:
				case 164:
				case ROW:
				case 178:
				case 188:
				case 189:
				case 190:
				case TOUTID:
				case 192:
				case 204:
				case VALUE:
				case 236:
					alt470 = 2;
					break;
				case CHAINE:
					alt470 = 3;
					break;
				// Any other token cannot start an alias and raises NoViableAltException outside
				// backtracking.
				default:
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae_d470s0 =
						new NoViableAltException("", 470, 0, input);
					DebugRecognitionException(nvae_d470s0);
					throw nvae_d470s0;
				}
			}
			finally
			{
				DebugExitDecision(470);
			}
			switch (alt470)
			{
			case 1:
				DebugEnterAlt(1);
				{
				Match(input,AS,Follow._AS_in_columnAlias_predicate14376); if (state.failed) return ;
				}
				break;
			case 2:
				DebugEnterAlt(2);
				{
				PushFollow(Follow._columAliasId_in_columnAlias_predicate14380);
				columAliasId();
				PopFollow();
				if (state.failed) return ;
				}
				break;
			case 3:
				DebugEnterAlt(3);
				{
				// A CHAINE literal serves directly as the alias here.
				Match(input,CHAINE,Follow._CHAINE_in_columnAlias_predicate14384); if (state.failed) return ;
				}
				break;
			}
		}
		finally
		{
			DebugExitSubRule(470);
		}

	}
	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input,re);
	}
	finally
	{
		TraceOut("columnAlias_predicate", 118);
		LeaveRule("columnAlias_predicate", 118);
		
	}
	return ;

}
// $ANTLR end "columnAlias_predicate"

        [GrammarRule("list_key")]
private ParserRuleReturnScope<IToken> list_key()
{
	// Accepts the word list, in any letter case, when it arrives as a TOUTID, and returns the span
	// of that one token.
	EnterRule("list_key", 119);
	TraceIn("list_key", 119);
	ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
	retval.Start = (IToken)input.LT(1);
	try
	{
		{
		DebugLocation(1841, 3);
		// The text is checked before the token type. A token of another type that spells list
		// passes this predicate but then fails the Match below.
		if (!((Extensions.equalsIgnoreCase(input.LT(1).getText(),"list"))))
		{
			if (state.backtracking > 0) {state.failed = true; return retval;}
			// The exception is caught by this rule's own handler, which reports it and recovers,
			// so the caller only sees an ordinary return.
			throw new FailedPredicateException(input, "list_key", "input.LT(1).getText().equalsIgnoreCase(\"list\")");
		}
		DebugLocation(1841, 51);
		Match(input,TOUTID,Follow._TOUTID_in_list_key14404); if (state.failed) return retval;

		retval.Stop = (IToken)input.LT(-1);
		}

	}
	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input,re);
	}
	finally
	{
		TraceOut("list_key", 119);
		LeaveRule("list_key", 119);
		
	}
	return retval;

}
// $ANTLR end "list_key"

        [GrammarRule("over_key")]
private void over_key()
{
	// Follows the same pattern as list_key for the word over, but does not return the token span.
	EnterRule("over_key", 120);
	TraceIn("over_key", 120);

	try
	{
		DebugEnterAlt(1);
		{
		DebugLocation(1846, 3);
		if (!((Extensions.equalsIgnoreCase(input.LT(1).getText(),"over"))))
		{
			if (state.backtracking > 0) {state.failed = true; return;}
			throw new FailedPredicateException(input, "over_key", "input.LT(1).getText().equalsIgnoreCase(\"over\")");
		}
		DebugLocation(1846, 51);
		// Match requires a TOUTID here. On success it consumes the token and clears error
		// recovery, so later errors are reported again.
		Match(input,TOUTID,Follow._TOUTID_in_over_key14429); if (state.failed) return ;
		}

	}
	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input,re);
	}
	finally
	{
		TraceOut("over_key", 120);
		LeaveRule("over_key", 120);
		
	}
	return ;

}
// $ANTLR end "over_key"

        [GrammarRule("auto_key")]
private void auto_key()
{
	// Matches a TOUTID whose text is auto in any letter case. The predicate runs before Match, so
	// a wrong word fails before anything is consumed.
	EnterRule("auto_key", 121);
	TraceIn("auto_key", 121);

	try
	{
		DebugEnterAlt(1);
		{
		DebugLocation(1848, 3);
		if (!((Extensions.equalsIgnoreCase(input.LT(1).getText(),"auto"))))
		{
			if (state.backtracking > 0) {state.failed = true; return;}
			throw new FailedPredicateException(input, "auto_key", "input.LT(1).getText().equalsIgnoreCase(\"auto\")");
		}
		DebugLocation(1848, 53);
		Match(input,TOUTID,Follow._TOUTID_in_auto_key14456); if (state.failed) return ;
		}

	}
	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input,re);
	}
	finally
	{
		TraceOut("auto_key", 121);
		LeaveRule("auto_key", 121);
		
	}
	return ;

}
// $ANTLR end "auto_key"

        [GrammarRule("existing_key")]
private void existing_key()
{
	// Matches existing in the same way: text first, then the TOUTID type.
	EnterRule("existing_key", 122);
	TraceIn("existing_key", 122);

	try
	{
		DebugEnterAlt(1);
		{
		DebugLocation(1851, 3);
		if (!((Extensions.equalsIgnoreCase(input.LT(1).getText(),"existing"))))
		{
			if (state.backtracking > 0) {state.failed = true; return;}
			throw new FailedPredicateException(input, "existing_key", "input.LT(1).getText().equalsIgnoreCase(\"existing\")");
		}
		DebugLocation(1851, 57);
		Match(input,TOUTID,Follow._TOUTID_in_existing_key14478); if (state.failed) return ;
		}

	}
	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input,re);
	}
	finally
	{
		TraceOut("existing_key", 122);
		LeaveRule("existing_key", 122);
		
	}
	return ;

}
// $ANTLR end "existing_key"

        [GrammarRule("error_key")]
private void error_key()
{
	// Matches error in the same way. Outside backtracking a mismatch is reported through
	// ReportError like any other syntax error.
	EnterRule("error_key", 123);
	TraceIn("error_key", 123);

	try
	{
		DebugEnterAlt(1);
		{
		DebugLocation(1854, 3);
		if (!((Extensions.equalsIgnoreCase(input.LT(1).getText(),"error"))))
		{
			if (state.backtracking > 0) {state.failed = true; return;}
			throw new FailedPredicateException(input, "error_key", "input.LT(1).getText().equalsIgnoreCase(\"error\")");
		}
		DebugLocation(1854, 53);
		Match(input,TOUTID,Follow._TOUTID_in_error_key14500); if (state.failed) return ;
		}

	}
	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input,re);
	}
	finally
	{
		TraceOut("error_key", 123);
		LeaveRule("error_key", 123);
		
	}
	return ;

}
// $ANTLR end "error_key"

        [GrammarRule("skip_key")]
private void skip_key()
{
	// Matches skip in the same way; only the compared text differs from the other keyword rules.
	EnterRule("skip_key", 124);
	TraceIn("skip_key", 124);

	try
	{
		DebugEnterAlt(1);
		{
		DebugLocation(1857, 3);
		if (!((Extensions.equalsIgnoreCase(input.LT(1).getText(),"skip"))))
		{
			if (state.backtracking > 0) {state.failed = true; return;}
			throw new FailedPredicateException(input, "skip_key", "input.LT(1).getText().equalsIgnoreCase(\"skip\")");
		}
		DebugLocation(1858, 3);
		Match(input,TOUTID,Follow._TOUTID_in_skip_key14522); if (state.failed) return ;
		}

	}
	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input,re);
	}
	finally
	{
		TraceOut("skip_key", 124);
		LeaveRule("skip_key", 124);
		
	}
	return ;

}
// $ANTLR end "skip_key"
#endregion Rules
    }
}
