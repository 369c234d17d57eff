/*
 * Recognises identifier-like SQL fragments and turns the tokens they consume into link records
 * held in ExpressionDetails objects. idKey_with_validIdKeyWords reads one name part, either
 * through idKEY or through a fixed set of keywords that keywords_as_identifiers accepts as names.
 * idSPECExp chains such parts with DOT or MINUS separators into a qualified name and collects
 * every part in one list that is turned into links once, at the end. idKEY_no_NOMBRE starts from a
 * string, an identifier or a script-variable token and may continue into idKEY_no_NOMBRE_part, a
 * comma-separated expression list. All rules share the parser's input and state: link-building
 * actions run only when state.backtracking is zero, and a mismatch during backtracking sets
 * state.failed and returns instead of throwing.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	using System;
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;
	
	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;

using System;

using System.Collections.Generic;


using Antlr.Runtime;

using Talmerex.VisualExpert.ParserManagerV2;

using Talmerex.VisualExpert.ParserV2.Grammars;

using Talmerex.VisualExpert.ParserV2.Model;

using Console = System.Console;

using System.CodeDom.Compiler;

public partial class GenericSQLParser : BaseParser {
    
	// $ANTLR start "idKey_with_validIdKeyWords"
	// GenericSQL.g:2769:1: idKey_with_validIdKeyWords returns [ExpressionDetails expLinks] : (idKEY | keywords_as_identifiers ) ;
	[GrammarRule("idKey_with_validIdKeyWords")]
	private GenericSQLParser.idKey_with_validIdKeyWords_return idKey_with_validIdKeyWords()
	{
		// EnterRule and TraceIn are paired with TraceOut and LeaveRule in the finally block below,
		// so they stay balanced even when a RecognitionException escapes the inner try.
		EnterRule("idKey_with_validIdKeyWords", 95);
		TraceIn("idKey_with_validIdKeyWords", 95);
		GenericSQLParser.idKey_with_validIdKeyWords_return retval = new GenericSQLParser.idKey_with_validIdKeyWords_return(this);
		// Start is the first lookahead token, taken before anything is consumed; with Stop set
		// from LT(-1) after the match, the pair spans exactly the tokens this rule read.
		retval.Start = input.LT(1);

		GenericSQLParser.idKEY_return idKEY153 = default(GenericSQLParser.idKEY_return);

		ParserRuleReturnScope<IToken> keywords_as_identifiers154 = default(ParserRuleReturnScope<IToken>);


		// expLinks is created before any parsing, so callers always receive a non-null
		// ExpressionDetails, even on an early return after state.failed.
		retval.expLinks = new ExpressionDetails();
		// The single matched sub-result goes into this list so that CreateExpressionLinks builds
		// the links through the same list-based call that idSPECExp uses for multi-part names.
		List<ParserRuleReturnScope<IToken>> listTokens = new List<ParserRuleReturnScope<IToken>>();
		try { DebugEnterRule(GrammarFileName, "idKey_with_validIdKeyWords");
		DebugLocation(2770, 1);
		try
		{
			// GenericSQL.g:2770:3: ( (idKEY | keywords_as_identifiers ) )
			DebugEnterAlt(1);
			// GenericSQL.g:2771:5: (idKEY | keywords_as_identifiers )
			{
			DebugLocation(2771, 5);
			// GenericSQL.g:2771:5: (idKEY | keywords_as_identifiers )
			int alt39 = 2;
			try { DebugEnterSubRule(39);
			try { DebugEnterDecision(39, decisionCanBacktrack[39]);
			// One token of lookahead picks the alternative: a token in the first set goes to
			// idKEY, one of the eleven keywords in the second test goes to
			// keywords_as_identifiers, and the first test is checked first.
			int LA39_0 = input.LA(1);

			if ((LA39_0 == 9 || LA39_0 == 12 || LA39_0 == 21 || (LA39_0 >= CHAINE && LA39_0 <= CHECK) || LA39_0 == 32 || LA39_0 == 35 || (LA39_0 >= DATE && LA39_0 <= DECODE) || LA39_0 == DESC || LA39_0 == DynamicIdentifier || LA39_0 == EXEC || LA39_0 == EXTRACT || LA39_0 == 103 || LA39_0 == LEFT || LA39_0 == 118 || LA39_0 == 121 || LA39_0 == NO || LA39_0 == NULLS || LA39_0 == 156 || (LA39_0 >= RIGHT && LA39_0 <= ROW) || LA39_0 == 178 || (LA39_0 >= TIME && LA39_0 <= TRIM) || LA39_0 == 204 || LA39_0 == 207 || LA39_0 == YES))
			{
				alt39 = 1;
			}
			else if ((LA39_0 == CAST || LA39_0 == CONVERT || LA39_0 == CURRENT || LA39_0 == EXISTS || LA39_0 == GROUP || LA39_0 == INSERT || LA39_0 == OFFSET || LA39_0 == OPTION || LA39_0 == TABLE || LA39_0 == TRY_CAST || LA39_0 == UNIQUE))
			{
				alt39 = 2;
			}
			else
			{
				// Under backtracking, a token that fits neither set only marks failure, so the
				// enclosing speculative attempt can give up quietly; otherwise the exception is
				// thrown and handled by the catch block below.
				if (state.backtracking > 0) {state.failed = true; return retval;}
				NoViableAltException nvae = new NoViableAltException("", 412, 0, input);
				DebugRecognitionException(nvae);
				throw nvae;
			}
			}
			finally { DebugExitDecision(39); }
			switch (alt39)
			{
			case 1:
				DebugEnterAlt(1);
				// GenericSQL.g:2772:5: idKEY
				{
				DebugLocation(2772, 5);
				PushFollow(Follow._idKEY_in_idKey_with_validIdKeyWords12384);
				idKEY153 = idKEY();
				PopFollow();
				// A failed idKEY under backtracking returns at once, leaving listTokens empty and
				// expLinks without links.
				if (state.failed) return retval;
				// Results are recorded only outside backtracking, because speculative matches are
				// rewound and must leave no links behind.
				if (state.backtracking == 0) listTokens.Add(idKEY153);
				}
				break;
			case 2:
				DebugEnterAlt(2);
				// GenericSQL.g:2773:7: keywords_as_identifiers
				{
				DebugLocation(2773, 7);
				PushFollow(Follow._keywords_as_identifiers_in_idKey_with_validIdKeyWords12394);
				keywords_as_identifiers154 = keywords_as_identifiers();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) listTokens.Add(keywords_as_identifiers154);
				}
				break;

			}
			}
			finally { DebugExitSubRule(39); }

			}

			DebugLocation(2776, 3);
			// LT(-1) is the last token consumed. This line is skipped when an exception is thrown,
			// so Stop stays unset in that case.
			retval.Stop = (IToken)input.LT(-1);

			if ( state.backtracking == 0 )
			{
			   // Whatever links CreateExpressionLinks builds from the one-element list are
			   // appended to the ExpressionDetails created above.
			   List<VESqlServerLink> links = CreateExpressionLinks(listTokens);
			   retval.expLinks.Links.AddRange(links);
			}

		}
		catch (RecognitionException re)
		{
			// The error is reported and the input resynchronised; the rule still returns retval,
			// whose expLinks may then hold no links.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("idKey_with_validIdKeyWords", 95);
			LeaveRule("idKey_with_validIdKeyWords", 95);
		}
		DebugLocation(2770, 1);
		} finally { DebugExitRule(GrammarFileName, "idKey_with_validIdKeyWords"); }
		return retval;
	}
	// $ANTLR end "idKey_with_validIdKeyWords"

   
	// $ANTLR start "keywords_as_identifiers"
	// GenericSQL.g:2777:1: keywords_as_identifiers : ( CAST | CONVERT | CURRENT | EXISTS | GROUP | INSERT | OFFSET | OPTION | TABLE | TRY_CAST | UNIQUE );
	[GrammarRule("keywords_as_identifiers")]
	private ParserRuleReturnScope<IToken> keywords_as_identifiers()
	{
		EnterRule("keywords_as_identifiers", 96);
		TraceIn("keywords_as_identifiers", 96);
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);

		try { DebugEnterRule(GrammarFileName, "keywords_as_identifiers");
		DebugLocation(2777, 1);
		try
		{
			// GenericSQL.g:2778:2: ( CAST | CONVERT | CURRENT | EXISTS | GROUP | INSERT | OFFSET | OPTION | TABLE | TRY_CAST | UNIQUE )
			DebugEnterAlt(1);
			// GenericSQL.g:
			{
			DebugLocation(2778, 2);
			// Consuming the one matching keyword is all this rule does. It records nothing itself:
			// the caller stores the returned scope and turns it into links.
			if (input.LA(1) == CAST || input.LA(1) == CONVERT || input.LA(1) == CURRENT || input.LA(1) == EXISTS || input.LA(1) == GROUP || input.LA(1) == INSERT || input.LA(1) == OFFSET || input.LA(1) == OPTION || input.LA(1) == TABLE || input.LA(1) == TRY_CAST || input.LA(1) == UNIQUE) 
			{
				input.Consume();
				// Clearing errorRecovery after a good match lets later syntax errors be reported
				// again, and failed is reset for the caller's check.
				state.errorRecovery = false;
				state.failed = false;
			}
			else
			{
				// Same convention as the other rules: fail quietly while backtracking and throw
				// only during a real parse.
				if (state.backtracking > 0) {state.failed = true; return retval;}
				MismatchedSetException mse = new MismatchedSetException(null, input);
				DebugRecognitionException(mse);
				throw mse;
			}

			}
			DebugLocation(2780, 3);
			retval.Stop = (IToken)input.LT(-1);

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("keywords_as_identifiers", 96);
			LeaveRule("keywords_as_identifiers", 96);
		}
		DebugLocation(2777, 1);
		} finally { DebugExitRule(GrammarFileName, "keywords_as_identifiers"); }
		return retval;
	}
	// $ANTLR end "keywords_as_identifiers"

   
	// $ANTLR start "idSPECExp"
	// GenericSQL.g:3165:1: idSPECExp returns [ExpressionDetails expLinks] : idKey_with_validIdKeyWords ( ( DOT | MINUS ) ( DOT | MINUS )* ( DOT )? idKey_with_validIdKeyWords )* ;
	[GrammarRule("idSPECExp")]
	private ExpressionDetails idSPECExp()
	{
		EnterRule("idSPECExp", 97);
		TraceIn("idSPECExp", 97);
		// expLinks is returned directly rather than through a return scope, so callers receive the
		// ExpressionDetails without start or stop tokens.
		ExpressionDetails expLinks = null;

		GenericSQLParser.idKey_with_validIdKeyWords_return idKey_with_validIdKeyWords171 = default(GenericSQLParser.idKey_with_validIdKeyWords_return);
		GenericSQLParser.idKey_with_validIdKeyWords_return temp_begin = default(GenericSQLParser.idKey_with_validIdKeyWords_return);

		expLinks = new ExpressionDetails();

 // ndim becomes true when a DOT appears after the first separator of a run. For example, "a.b"
 // gives [a, b] in listTokens, "a..b" gives [a, null, b], "a-.b" gives [a, null, b] and "a.-b"
 // gives [a, b].
 bool ndim = false; 
		// This list contains results of "idKey_with_validIdKeyWords" grammar elements. During the parsing, they are add into the list.
		// Then they will be process in one and only one method, CreateExpressionLinks.
		List<ParserRuleReturnScope<IToken>> listTokens = new List<ParserRuleReturnScope<IToken>>();

		try { DebugEnterRule(GrammarFileName, "idSPECExp");
		DebugLocation(3167, 1);
		try
		{
			// GenericSQL.g:3167:4: ( idKey_with_validIdKeyWords ( ( DOT | MINUS ) ( DOT | MINUS )* ( DOT )? idKey_with_validIdKeyWords )* )
			DebugEnterAlt(1);
			// GenericSQL.g:3168:4: idKey_with_validIdKeyWords ( ( DOT | MINUS ) ( DOT | MINUS )* ( DOT )? idKey_with_validIdKeyWords )*
			{
			DebugLocation(3168, 4);
			PushFollow(Follow._idKey_with_validIdKeyWords_in_idSPECExp12473);
			idKey_with_validIdKeyWords171=idKey_with_validIdKeyWords();
			PopFollow();
			if (state.failed) return expLinks;
			if (state.backtracking == 0)
			{
			  // The first part is recorded, and its own statements are merged into the result
			  // right away.
			  listTokens.Add(idKey_with_validIdKeyWords171);
			  // A null sub-result is passed on as the default value instead of being dereferenced.
			  AddStatmentsToExpressionDetail(expLinks, (idKey_with_validIdKeyWords171!=null ? idKey_with_validIdKeyWords171.expLinks : default(ExpressionDetails)));
			}
			DebugLocation(3171, 5);
			// GenericSQL.g:3171:5: ( ( DOT | MINUS ) ( DOT | MINUS )* ( DOT )? idKey_with_validIdKeyWords )*
			try { DebugEnterSubRule(51);
			while (true)
			{
				int alt51 = 2;
				try
				{
					DebugEnterDecision(51, decisionCanBacktrack[51]);
					int LA51_0 = input.LA(1);

					// The loop continues only when the next token is DOT or MINUS and the
					// synpred80 predicate, evaluated speculatively, succeeds. Otherwise the
					// separator is left unconsumed for whatever rule called idSPECExp.
					if ((LA51_0 == DOT))
					{
						if ((EvaluatePredicate(synpred80_GenericSQL_fragment)))
						{
							alt51 = 1;
						}


					}
					else if ((LA51_0 == MINUS))
					{
						if ((EvaluatePredicate(synpred80_GenericSQL_fragment)))
						{
							alt51 = 1;
						}


					}


				}
				finally
				{
					DebugExitDecision(51);
				}
				switch ( alt51 )
				{
				case 1:
					DebugEnterAlt(1);
					// GenericSQL.g:3171:6: ( DOT | MINUS ) ( DOT | MINUS )* ( DOT )? idKey_with_validIdKeyWords
					{
					DebugLocation(3171, 6);
					// The first separator of a run is consumed here without touching ndim, so a
					// single DOT between parts never produces a null marker.
					if (input.LA(1) == DOT || input.LA(1) == MINUS) 
					{
						input.Consume();
						state.errorRecovery = false;
						state.failed = false;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return expLinks;}
						MismatchedSetException mse = new MismatchedSetException(null, input);
						DebugRecognitionException(mse);
						throw mse;
					}

					DebugLocation(3171, 22);
					// GenericSQL.g:3171:22: ( DOT | MINUS )*
					try { DebugEnterSubRule(50);
					while (true)
					{
						// Starting at 3 means "neither DOT nor MINUS", which falls to the default
						// case and ends the extra-separator loop.
						int alt50 = 3;
						try
						{
							DebugEnterDecision(50, decisionCanBacktrack[50]);
							int LA50_0 = input.LA(1);

							if ((LA50_0 == DOT))
							{
								alt50 = 1;
							}
							else if ((LA50_0 == MINUS))
							{
								alt50 = 2;
							}


						}
						finally
						{
							DebugExitDecision(50);
						}
						switch ( alt50 )
						{
						case 1:
							DebugEnterAlt(1);
							// GenericSQL.g:3171:24: DOT
							{
							DebugLocation(3171, 24);
							Match(input,DOT,Follow._DOT_in_idSPECExp12501); if (state.failed) return expLinks;
							DebugLocation(3171, 28);
							if ( state.backtracking == 0 )
							{
							  // Any DOT after the first separator sets the flag. A MINUS never
							  // sets it, which is why "a.-b" yields no marker.
							  ndim = true;
							}

							}
							break;
						case 2:
							DebugEnterAlt(2);
							// GenericSQL.g:3172:23: MINUS
							{
							DebugLocation(3172, 23);
							Match(input,MINUS,Follow._MINUS_in_idSPECExp12505); if (state.failed) return expLinks;

							}
							break;

						default:
							goto loop50;
						}
					}

					loop50:
						;

					}
					finally { DebugExitSubRule(50); }

					DebugLocation(3174, 4);
					if ( state.backtracking == 0 )
					{
						// The null entry marks the position of a doubled dot between the previous
						// and the next part, so CreateExpressionLinks sees where a name level was
						// skipped.
						if(ndim==true){listTokens.Add(null);}
					}
					DebugLocation(3174, 6);
					PushFollow(Follow._idKey_with_validIdKeyWords_in_idSPECExp12517);
					temp_begin=idKey_with_validIdKeyWords();
					PopFollow();
					if (state.failed) return expLinks;
					if (state.backtracking == 0)
					{
					  // Each later part is appended in source order. temp_begin is overwritten on
					  // each pass, so after the loop it holds the last part, and ndim is reset for
					  // the next separator run.
					  listTokens.Add(temp_begin);
					  ndim = false;
					}

					}
					break;

				default:
					goto loop51;
				}
			}

			loop51:
				;

			}
			finally { DebugExitSubRule(51); }

			DebugLocation(3181, 6);
			if ( state.backtracking == 0 )
			{
			 // All parts, null markers included, are converted in one call. The first part's
			 // statements were merged earlier and the last part's are merged here; for a one-part
			 // name temp_begin is still default, so a null is passed.
			 expLinks.Links.AddRange(CreateExpressionLinks(listTokens));
			 AddStatmentsToExpressionDetail(expLinks, (temp_begin!=null ? temp_begin.expLinks : default(ExpressionDetails)));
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
			TraceOut("idSPECExp", 97);
			LeaveRule("idSPECExp", 97);
		}
		DebugLocation(3157, 1);
		} finally { DebugExitRule(GrammarFileName, "idSPECExp"); }
		return expLinks;

	}

	// $ANTLR end "idSPECExp"

   

	// $ANTLR start "idKEY_no_NOMBRE"
	// GenericSQL.g:4020:1: idKEY_no_NOMBRE returns [ExpressionDetails expLinks] : ( CHAINE |sqlIDEx |validIdKeyWordsForScriptVariable | valid_script_variable_tokens ) ( idKEY_no_NOMBRE_part )? ;
	[GrammarRule("idKEY_no_NOMBRE")]
	private GenericSQLParser.idKEY_no_NOMBRE_return idKEY_no_NOMBRE()
	{
		EnterRule("idKEY_no_NOMBRE", 98);
		TraceIn("idKEY_no_NOMBRE", 98);
		GenericSQLParser.idKEY_no_NOMBRE_return retval = new GenericSQLParser.idKEY_no_NOMBRE_return(this);
		retval.Start = input.LT(1);

		IToken CHAINE219 = default(IToken);
		ParserRuleReturnScope<IToken> sqlIDEx220 = default(ParserRuleReturnScope<IToken>);
		GenericSQLParser.validIdKeyWordsForScriptVariable_return validIdKeyWordsForScriptVariable221 = default(GenericSQLParser.validIdKeyWordsForScriptVariable_return);
		GenericSQLParser.valid_script_variable_tokens_return valid_script_variable_tokens222 = default(GenericSQLParser.valid_script_variable_tokens_return);

		// item receives the link produced by whichever head alternative runs; it is applied as the
		// type link only after the optional tail has been processed.
		retval.expLinks = new ExpressionDetails();
		VESqlServerLink item = null;

		try { DebugEnterRule(GrammarFileName, "idKEY_no_NOMBRE");
		DebugLocation(4021, 3);
		try
		{
			// GenericSQL.g:4022:3: ( ( CHAINE |sqlIDEx |validIdKeyWordsForScriptVariable | valid_script_variable_tokens ) ( idKEY_no_NOMBRE_part )? )
			DebugEnterAlt(1);
			// GenericSQL.g:4023:3: ( CHAINE |sqlIDEx |validIdKeyWordsForScriptVariable | valid_script_variable_tokens ) ( idKEY_no_NOMBRE_part )?
			{
			DebugLocation(4023, 3);
			// GenericSQL.g:4023:3: ( CHAINE |sqlIDEx |validIdKeyWordsForScriptVariable | valid_script_variable_tokens )
			int alt68 = 4;
			try { DebugEnterSubRule(68);
			try { DebugEnterDecision(68, decisionCanBacktrack[68]);
			// A switch on one lookahead token selects among the four head forms: CHAINE, the
			// sqlIDEx set, the script-variable keyword set and the valid_script_variable_tokens
			// set. Any other token fails.
			switch (input.LA(1))
			{
			case CHAINE:
				{
				alt68 = 1;
				}
				break;
			case 9:
			case 12:
			case CASE:
			case CHECK:
			case 32:
			case 35:
			case DATE:
			case DECODE:
			case DESC:
			case DynamicIdentifier:
			case 62:
			case EXEC:
			case EXTRACT:
			case 71:
			case 72:
			case GROUP:
			case 103:
			case 105:
			case LEFT:
			case 121:
			case NO:
			case NULLS:
			case OFFSET:
			case 138:
			case OPTION:
			case 141:
			case 156:
			case RIGHT:
			case 178:
			case TIME:
			case 189:
			case 190:
			case 191:
			case TRIM:
			case 204:
			case 207:
			case 214:
			case YES:
				{
				alt68 = 2;
				}
				break;
			case 5:
			case 56:
			case 75:
			case NULL:
			case 170:
			case TABLE:
			case UNIQUE:
			case 209:
				{
				alt68 = 3;
				}
				break;
			case CURRENT:
			case 118:
			case ROW:
			case 208:
				{
				alt68 = 4;
				}
				break;
			default:
				{
				if (state.backtracking > 0) {state.failed = true; return retval;}
				NoViableAltException nvae = new NoViableAltException("", 415, 0, input);
				DebugRecognitionException(nvae);
				throw nvae;
				}
			}
			}
			finally { DebugExitDecision(68); }
			switch (alt68)
			{
			case 1:
				DebugEnterAlt(1);
				// GenericSQL.g:4024:6: CHAINE
				{
				DebugLocation(4024, 6);
				// Match returns the matched CHAINE token, which CreateDummyStringLink then uses as
				// the source of the head link.
				CHAINE219=(IToken)Match(input,CHAINE,Follow._CHAINE_in_idKEY_no_NOMBRE12558); if (state.failed) return retval;
				DebugLocation(4024, 19);
				if ( state.backtracking == 0 )
				 {item = CreateDummyStringLink(CHAINE219);}

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// GenericSQL.g:4025:7: sqlIDEx
				{
				DebugLocation(4025, 7);
				PushFollow(Follow._sqlIDEx_in_idKEY_no_NOMBRE12569);
				sqlIDEx220 = sqlIDEx();
				PopFollow();
				if (state.failed) return retval;
				DebugLocation(4026, 9);
				// Besides the matched identifier scope, retval.expLinks is handed to
				// CreateSQLIDVariableLink, and its return value becomes item.
				if ( state.backtracking == 0 )
				 {item = CreateSQLIDVariableLink(retval.expLinks,sqlIDEx220);}

				}
				break;
			case 3:
				DebugEnterAlt(3);
				// GenericSQL.g:4027:7: validIdKeyWordsForScriptVariable
				{
				DebugLocation(4027, 7);
				PushFollow(Follow._validIdKeyWordsForScriptVariable_in_idKEY_no_NOMBRE12580);
				validIdKeyWordsForScriptVariable221 = validIdKeyWordsForScriptVariable();
				PopFollow();
				if (state.failed) return retval;
				DebugLocation(4027, 41);
				// Both script-variable alternatives pass retval.expLinks together with the
				// sub-rule's details, turning a null sub-result into the default value first.
				if ( state.backtracking == 0 )
				 {item = CreateScriptVariableExpressionLinks(retval.expLinks,(validIdKeyWordsForScriptVariable221!=null ? validIdKeyWordsForScriptVariable221.expLinks : default(ExpressionDetails)));}

				}
				break;
			case 4:
				DebugEnterAlt(4);
				// GenericSQL.g:4028:7: valid_script_variable_tokens
				{
				DebugLocation(4028, 7);
				PushFollow(Follow._valid_script_variable_tokens_in_idKEY_no_NOMBRE12591);
				valid_script_variable_tokens222 = valid_script_variable_tokens();
				PopFollow();
				if (state.failed) return retval;
				DebugLocation(4028, 37);
				if ( state.backtracking == 0 )
				 {item = CreateScriptVariableExpressionLinks(retval.expLinks,(valid_script_variable_tokens222!=null ? valid_script_variable_tokens222.expLinks : default(ExpressionDetails)));}

				}
				break;

			}
			}
			finally { DebugExitSubRule(68); }

			DebugLocation(4029, 6);
			// GenericSQL.g:4029:6: ( idKEY_no_NOMBRE_part )?
			if(IsNotNOMBRE())
			{
			    try
			    {
			        ExpressionDetails tmp_results = idKEY_no_NOMBRE_part();
			        // The tail's expression list is folded into this rule's details by
			        // ProcessIndexPartExpDetails before the head's type link is set.
			        ProcessIndexPartExpDetails(retval.expLinks,tmp_results);
			    }
			    catch (RecognitionException re)
			    {
			        ReportError(re);
			        Recover(input,re);
			    }
			}

			DebugLocation(4047, 17);
			retval.Stop = (IToken)input.LT(-1);

			if(state.backtracking == 0)
			{
			// Outside backtracking, each of the four head branches has assigned item, so this call
			// always receives the value that the head's create method returned.
			SetExpressionTypeLink(retval.expLinks,item);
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
			TraceOut("idKEY_no_NOMBRE", 98);
			LeaveRule("idKEY_no_NOMBRE", 98);
		}
		DebugLocation(4019, 1);
		} finally { DebugExitRule(GrammarFileName, "idKEY_no_NOMBRE"); }
		return retval;
	}
	// $ANTLR end "idKEY_no_NOMBRE"

   
    
    // $ANTLR start "idKEY_no_NOMBRE_part"
	// GenericSQL.g:4049:1: idKEY_no_NOMBRE_part returns [ExpressionDetails expLinks] : exp ( COMMA exp )* ( COMMA )? ;
	[GrammarRule("idKEY_no_NOMBRE_part")]
	private ExpressionDetails idKEY_no_NOMBRE_part()
	{
		EnterRule("idKEY_no_NOMBRE_part", 99);
		TraceIn("idKEY_no_NOMBRE_part", 99);
		ExpressionDetails expLinks = null;

		GenericSQLParser.exp_return exp223 = default(GenericSQLParser.exp_return);
		GenericSQLParser.exp_return exp224 = default(GenericSQLParser.exp_return);

		// Creating the result first means callers get a non-null ExpressionDetails even when the
		// first exp fails under backtracking.
		expLinks = new ExpressionDetails();

		try { DebugEnterRule(GrammarFileName, "idKEY_no_NOMBRE_part");
		DebugLocation(4050, 3);
		try
		{
			// GenericSQL.g:4051:3: ( exp ( COMMA exp )* ( COMMA )? )
			DebugEnterAlt(1);
			// GenericSQL.g:4051:6: exp ( COMMA exp )* ( COMMA )?
			{
			DebugLocation(4051, 6);
			PushFollow(Follow._exp_in_idKEY_no_NOMBRE_part12639);
			exp223 = exp();
			PopFollow();
			if (state.failed) return expLinks;
			DebugLocation(4054, 3);
			if ( state.backtracking == 0 )
			{
			// Each parsed expression is added in source order, so expLinks lists the items in the
			// order they appear in the text.
			AddExpressionToExpressionDetails(expLinks,(exp223!=null ? exp223.expLinks : default(ExpressionDetails)));
			}
			DebugLocation(4055, 2);
			// GenericSQL.g:4055:2: ( COMMA exp )*
			try { DebugEnterSubRule(71);
			while (true)
			{
				int alt71 = 2;
				try
				{
					DebugEnterDecision(71, decisionCanBacktrack[71]);
					int LA71_0 = input.LA(1);

					// A COMMA continues the list only when LA(2) can start an expression.
					// Otherwise the loop ends and the comma is left for the optional
					// trailing-comma check: "x, y)" loops once, while "x, )" exits at once and the
					// comma is consumed below.
					if ((LA71_0 == COMMA))
					{
						int LA71_1 = input.LA(2);

						if ((LA71_1 == 5 || LA71_1 == 9 || LA71_1 == 12 || (LA71_1 >= CASE && LA71_1 <= CHECK) || LA71_1 == 27 || LA71_1 == 32 || (LA71_1 >= CONNECT_BY_ROOT && LA71_1 <= CONVERT) || (LA71_1 >= CURRENT && LA71_1 <= CURSOR) || (LA71_1 >= DATE && LA71_1 <= DECODE) || LA71_1 == DESC || (LA71_1 >= DISTINCT && LA71_1 <= DISTINCTROW) || LA71_1 == DynamicIdentifier || (LA71_1 >= EXEC && LA71_1 <= EXTRACT) || LA71_1 == 70 || LA71_1 == 74 || LA71_1 == 87 || LA71_1 == 103 || (LA71_1 >= LCURLY && LA71_1 <= LEFT) || (LA71_1 >= LPAREN && LA71_1 <= LSQUARE) || LA71_1 == MINUS || LA71_1 == 118 || LA71_1 == 121 || (LA71_1 >= NO && LA71_1 <= NOCYCLE) || (LA71_1 >= NOMBRE && LA71_1 <= NOT) || (LA71_1 >= NULL && LA71_1 <= NULLS) || LA71_1 == 149 || LA71_1 == 151 || LA71_1 == 153 || LA71_1 == 156 || (LA71_1 >= RIGHT && LA71_1 <= ROW) || LA71_1 == 178 || (LA71_1 >= TIME && LA71_1 <= TRY_CAST) || LA71_1 == 204 || LA71_1 == 207 || LA71_1 == 214 || (LA71_1 >= XMLAGG && LA71_1 <= XMLTRANSFORM) || LA71_1 == YES))
						{
							alt71 = 1;
						}
					}

				}
				finally
				{
					DebugExitDecision(71);
				}
				switch ( alt71 )
				{
				case 1:
					DebugEnterAlt(1);
					// GenericSQL.g:4055:4: COMMA exp
					{
					DebugLocation(4055, 4);
					Match(input,COMMA,Follow._COMMA_in_idKEY_no_NOMBRE_part12645); if (state.failed) return expLinks;
					DebugLocation(4056, 4);
					PushFollow(Follow._exp_in_idKEY_no_NOMBRE_part12651);
					exp224 = exp();
					PopFollow();
					if (state.failed) return expLinks;
					DebugLocation(4058, 5);
					if ( state.backtracking == 0 )
					{AddExpressionToExpressionDetails(expLinks,(exp224!=null ? exp224.expLinks : default(ExpressionDetails)));}

					}
					break;

				default:
					goto loop71;
				}
			}

			loop71:
				;

			}
			finally { DebugExitSubRule(71); }

			DebugLocation(4060, 3);
			// GenericSQL.g:4060:3: ( COMMA )?
			int alt72 = 2;
			try { DebugEnterSubRule(72);
			try { DebugEnterDecision(72, decisionCanBacktrack[72]);
			int LA72_0 = input.LA(1);

			// A single trailing comma is consumed and adds nothing to expLinks. A second comma
			// would be left in the input for the caller.
			if ((LA72_0 == COMMA))
			{
				alt72 = 1;
			}
			}
			finally { DebugExitDecision(72); }
			switch (alt72)
			{
			case 1:
				DebugEnterAlt(1);
				// GenericSQL.g:4060:4: COMMA
				{
				DebugLocation(4060, 4);
				Match(input,COMMA,Follow._COMMA_in_idKEY_no_NOMBRE_part12656); if (state.failed) return expLinks;

				}
				break;

			}
			}
			finally { DebugExitSubRule(72); }


			}

		}
		catch (RecognitionException re)
		{
			// Errors inside the list are reported and recovered here, and the expressions gathered
			// before the error are still returned.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			TraceOut("idKEY_no_NOMBRE_part", 99);
			LeaveRule("idKEY_no_NOMBRE_part", 99);
		}
		DebugLocation(4049, 1);
		} finally { DebugExitRule(GrammarFileName, "idKEY_no_NOMBRE_part"); }
		return expLinks;
	}
	// $ANTLR end "idKEY_no_NOMBRE_part"

   
}
}
