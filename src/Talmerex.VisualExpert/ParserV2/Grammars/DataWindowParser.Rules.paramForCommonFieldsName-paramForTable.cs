/*
 * Recognises parameter assignments and dotted parameter names in DataWindow source by recursive
 * descent over a token stream, deciding each choice from one token of lookahead.
 * paramForTableColumn and paramForTable each read a name, an Equals_Operator and a paramValue,
 * then pass the name and value scopes to a builder method that turns them into a VEParserItemBase.
 * The name rules return only the first and last tokens they consumed, so the builders receive a
 * raw token span rather than a parsed value. All rules share the inherited input stream and state.
 * While state.backtracking is above zero, a mismatch sets state.failed and returns instead of
 * throwing, and items are built only when backtracking is zero.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    using Antlr.Runtime;
    using Talmerex.VisualExpert.Common.Model;
    
public partial class DataWindowParser : BaseParser
{

	/// <summary>
	/// Matches one head segment followed by any number of DOT-separated segments, where each
	/// segment is a token handled by identifierAll, a ThreeD token or a NUMBER. Example: COLUMN DOT
	/// NUMBER DOT ThreeD consumes five tokens, with Start on COLUMN and Stop on ThreeD. Unlike the
	/// other rules here, it makes no TraceIn, TraceOut or DebugEnterRule calls.
	/// </summary>
	[GrammarRule("paramForCommonFieldsName")]
	private ParserRuleReturnScope<IToken> paramForCommonFieldsName()
	{
		// Rule index 9 pairs with the LeaveRule call in the finally block, so the exit runs even
		// when an exception escapes the body.
		EnterRule("paramForCommonFieldsName", 9);

		// The scope is the rule's only result: callers read its Start and Stop tokens to find the
		// span the name covered.
		var    retval = new ParserRuleReturnScope<IToken>();
		// Start is captured before anything is consumed, so it marks the first token of the name
		// even if a later segment fails.
		retval.Start = input.LT(1);

		try
		{
			// Parser.g:679:2: ( ( identifierAll | ThreeD | NUMBER ) ( DOT ( identifierAll | ThreeD | NUMBER ) )* )
			// Parser.g:684:3: ( identifierAll | ThreeD | NUMBER ) ( DOT ( identifierAll | ThreeD | NUMBER ) )*
			{
			// Parser.g:684:3: ( identifierAll | ThreeD | NUMBER )
			int alt8 = 3;
			// Each DebugEnter call is paired with a DebugExit call in a finally block, so every
			// enter has a matching exit even when an exception leaves the block.
			try { DebugEnterSubRule(8);
			try { DebugEnterDecision(8, false);
			// One token of lookahead picks the head alternative, and each listed token type maps
			// to exactly one alternative. Token types 48, 62 and 93 appear only as numbers and are
			// routed to identifierAll along with the named keywords.
			switch ( input.LA(1) )
			{
			case ACTION:
			case ARGUMENTS:
			case BITMAP:
			case BUTTON:
			case BY:
			case COLUMN:
			case COLUMNS:
			case COMPUTE:
			case CROSSTAB:
			case DATA:
			case DATAOBJECT:
			case DATAWINDOW:
			case DELETE:
			case DETAIL:
			case ELLIPSE:
			case EXPORT:
			case FOOTER:
			case GRAPH:
			case GROUP:
			case GROUPBOX:
			case HEADER:
			case 48:
			case INSERT:
			case IdField:
			case LEVEL:
			case LINE:
			case METHOD:
			case 62:
			case NEST_ARGUMENTS:
			case OLE:
			case OVAL:
			case RECTANGLE:
			case RELEASE:
			case REPORT:
			case ROUNDRECTANGLE:
			case ROWS:
			case SOURCENAMES:
			case SUMMARY:
			case TABLE:
			case TABLEBLOB:
			case TEMPLATE:
			case TEXT:
			case TREEFIELD:
			case 93:
			case UPDATE:
			case VALUES:
				{
				alt8 = 1;
				}
				break;
			case ThreeD:
				{
				alt8 = 2;
				}
				break;
			case NUMBER:
				{
				alt8 = 3;
				}
				break;
			default:
				// While backtracking, a token that fits no alternative marks the attempt as failed
				// and returns without consuming it, so an enclosing speculative parse can try
				// another path. Outside backtracking, the exception below is caught by this
				// method's own handler.
				if ( state.backtracking > 0 ) {state.failed = true; return retval;}
				NoViableAltException nvae = new NoViableAltException("", 8, 0, input);

				DebugRecognitionException(nvae);
				throw nvae;
			}

			}
			finally { DebugExitDecision(8); }
			// alt8 is 1, 2 or 3 here, because the default case above has either returned or
			// thrown.
			switch (alt8)
			{
			case 1:
				DebugEnterAlt(1);
				// Parser.g:684:5: identifierAll
				{
				DebugLocation(684, 5);
				// The follow set is pushed before descending so that error recovery inside
				// identifierAll knows which tokens may come after this segment; PopFollow restores
				// the stack afterwards.
				PushFollow(Follow._identifierAll_in_paramForCommonFieldsName578);
				identifierAll();

				PopFollow();
				// identifierAll reports failure only through state.failed, so the flag has to be
				// checked after every sub-call before continuing.
				if (state.failed) return retval;

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// Parser.g:685:6: ThreeD
				{
				DebugLocation(685, 6);
				// Match consumes the ThreeD token; while backtracking, a mismatch sets
				// state.failed, which is why the check follows on the same line.
				Match(input,ThreeD,Follow._ThreeD_in_paramForCommonFieldsName582); if (state.failed) return retval;

				}
				break;
			case 3:
				DebugEnterAlt(3);
				// Parser.g:686:6: NUMBER
				{
				DebugLocation(686, 6);
				Match(input,NUMBER,Follow._NUMBER_in_paramForCommonFieldsName586); if (state.failed) return retval;

				}
				break;

			}
			} finally { DebugExitSubRule(8); }

			DebugLocation(687, 4);
			// Parser.g:687:4: ( DOT ( identifierAll | ThreeD | NUMBER ) )*
			try { DebugEnterSubRule(10);
			// The loop repeats while the next token is DOT. alt10 starts at 2 and only DOT changes
			// it, so any other token, including end of input, leaves the loop without consuming
			// it.
			while (true)
			{
				int alt10 = 2;
				try { DebugEnterDecision(10, false);
				switch ( input.LA(1) )
				{
				case DOT:
					{
					alt10 = 1;
					}
					break;

				}

				} finally { DebugExitDecision(10); }
				switch (alt10)
				{
				case 1:
					DebugEnterAlt(1);
					// Parser.g:687:5: DOT ( identifierAll | ThreeD | NUMBER )
					{
					DebugLocation(687, 5);
					// The DOT is consumed before the segment is examined, so a DOT followed by a
					// token outside the segment set raises NoViableAltException below rather than
					// ending the name. Example: COLUMN DOT Equals_Operator fails after the DOT.
					Match(input,DOT,Follow._DOT_in_paramForCommonFieldsName592); if (state.failed) return retval;
					DebugLocation(688, 5);
					// Parser.g:688:5: ( identifierAll | ThreeD | NUMBER )
					int alt9 = 3;
					try { DebugEnterSubRule(9);
					try { DebugEnterDecision(9, false);
					// The segment after a DOT accepts the same token set as the head segment,
					// including types 62 and 93.
					switch ( input.LA(1) )
					{
					case ACTION:
					case ARGUMENTS:
					case BITMAP:
					case BUTTON:
					case BY:
					case COLUMN:
					case COLUMNS:
					case COMPUTE:
					case CROSSTAB:
					case DATA:
					case DATAOBJECT:
					case DATAWINDOW:
					case DELETE:
					case DETAIL:
					case ELLIPSE:
					case EXPORT:
					case FOOTER:
					case GRAPH:
					case GROUP:
					case GROUPBOX:
					case HEADER:
					case 48:
					case INSERT:
					case IdField:
					case LEVEL:
					case LINE:
					case METHOD:
					case 62:
					case NEST_ARGUMENTS:
					case OLE:
					case OVAL:
					case RECTANGLE:
					case RELEASE:
					case REPORT:
					case ROUNDRECTANGLE:
					case ROWS:
					case SOURCENAMES:
					case SUMMARY:
					case TABLE:
					case TABLEBLOB:
					case TEMPLATE:
					case TEXT:
					case TREEFIELD:
					case 93:
					case UPDATE:
					case VALUES:
						{
						alt9 = 1;
						}
						break;
					case ThreeD:
						{
						alt9 = 2;
						}
						break;
					case NUMBER:
						{
						alt9 = 3;
						}
						break;
					default:
						// Under backtracking the DOT has already been consumed when this failure
						// is reported; the enclosing speculative parse is responsible for
						// rewinding the stream.
						if ( state.backtracking > 0 ) {state.failed = true; return retval;}
						NoViableAltException nvae = new NoViableAltException("", 9, 0, input);

						DebugRecognitionException(nvae);
						throw nvae;
					}

					}
					finally { DebugExitDecision(9); }
					switch (alt9)
					{
					case 1:
						DebugEnterAlt(1);
						// Parser.g:688:6: identifierAll
						{
						DebugLocation(688, 6);
						PushFollow(Follow._identifierAll_in_paramForCommonFieldsName595);
						identifierAll();

						PopFollow();
						if (state.failed) return retval;

						}
						break;
					case 2:
						DebugEnterAlt(2);
						// Parser.g:689:6: ThreeD
						{
						DebugLocation(689, 6);
						Match(input,ThreeD,Follow._ThreeD_in_paramForCommonFieldsName599); if (state.failed) return retval;

						}
						break;
					case 3:
						DebugEnterAlt(3);
						// Parser.g:690:6: NUMBER
						{
						DebugLocation(690, 6);
						Match(input,NUMBER,Follow._NUMBER_in_paramForCommonFieldsName603); if (state.failed) return retval;

						}
						break;

					}
					} finally { DebugExitSubRule(9); }


					}
					// A complete DOT segment was read, so lookahead is checked again for another
					// DOT.
					continue;
				}

				// Reached only when alt10 is 2, that is, when the lookahead was not DOT.
				break;
			}

			} finally { DebugExitSubRule(10); }


			}

			// Stop is the last consumed token. On a RecognitionException this assignment is
			// skipped, so Stop stays unset in the returned scope.
			retval.Stop = input.LT(-1);

		}
		catch (RecognitionException e)
		{
			// ReportError records the problem and Recover skips tokens so parsing can continue;
			// the rule then returns the scope instead of rethrowing.
			ReportError(e);
			Recover(input, e);
		}
		finally
		{
			LeaveRule("paramForCommonFieldsName", 9);

		}
		// The scope is returned on every path that does not throw, including after recovery and
		// after a backtracking failure, so callers test state.failed rather than the result.
		return retval;
	}
	// $ANTLR end "paramForCommonFieldsName"

	// $ANTLR start "paramForTableColumn"
	// Parser.g:793:1: paramForTableColumn returns [VEParserItemBase item] : paramForTableColumnName Equals_Operator paramValue ;
	[GrammarRule("paramForTableColumn")]
	private VEParserItemBase paramForTableColumn()
	{

		// Parses name, Equals_Operator, value for a table column and builds the item from the two
		// scopes. Example: COLUMN DOT NUMBER Equals_Operator followed by a value gives a name
		// scope from COLUMN to NUMBER, and both scopes go to GetTableColumnAttributeItemExtended.
		EnterRule("paramForTableColumn", 10);
		TraceIn("paramForTableColumn", 10);


		// item stays null on every failure path: a failed sub-rule, a failed match, a caught
		// recognition error, or any run made while backtracking.
		VEParserItemBase item = null;

		ParserRuleReturnScope<IToken> paramForTableColumnName181 = default(ParserRuleReturnScope<IToken>);
		ParserRuleReturnScope<IToken> paramValue182 = default(ParserRuleReturnScope<IToken>);


		try { DebugEnterRule(GrammarFileName, "paramForTableColumn");
		DebugLocation(793, 2);

		try
		{
		// Parser.g:798:2: ( paramForTableColumnName Equals_Operator paramValue )
		DebugEnterAlt(1);
		// Parser.g:799:3: paramForTableColumnName Equals_Operator paramValue
		{
		DebugLocation(799, 3);
		PushFollow(Follow._paramForTableColumnName_in_paramForTableColumn627);
		// The name scope is kept so that its Start and Stop tokens can be given to the builder
		// once the value has been parsed.
		paramForTableColumnName181 = paramForTableColumnName();

		PopFollow();
		if (state.failed) return item;
		DebugLocation(800, 3);
		// Equals_Operator has to follow the name directly; while backtracking, a mismatch sets
		// state.failed and the method returns null.
		Match(input,Equals_Operator,Follow._Equals_Operator_in_paramForTableColumn634); if (state.failed) return item;
		DebugLocation(800, 21);
		PushFollow(Follow._paramValue_in_paramForTableColumn643);
		paramValue182 = paramValue();

		PopFollow();
		// The value scope is checked like the name scope, because paramValue also signals failure
		// through state.failed.
		if (state.failed) return item;
		DebugLocation(801, 3);
		// The builder runs only outside backtracking, so speculative parses create no items; a
		// successful speculative pass still returns null.
		if (state.backtracking == 0)

		    {
		        // This rule adds only the token order check. The item, and whatever the value of
		        // false means to the builder, come entirely from
		        // GetTableColumnAttributeItemExtended.
		        item = GetTableColumnAttributeItemExtended(paramForTableColumnName181, paramValue182, false);
		    }

		}

		}
		catch (RecognitionException e)
		{
			// After recovery the method falls through and returns item. item is still null here,
			// because the builder call is the last statement and its assignment never happens if
			// anything before it throws.
			ReportError(e);
			Recover(input, e);
		}
		finally
		{
			LeaveRule("paramForTableColumn", 10);
			TraceOut("paramForTableColumn", 10);

		}
		DebugLocation(816, 1);
		} finally { DebugExitRule(GrammarFileName, "paramForTableColumn"); }
		return item;
	}
	// $ANTLR end "paramForTableColumn"

	// $ANTLR start "paramForTableColumnName"
	// Parser.g:818:1: paramForTableColumnName : ( identifierForTableColumn | ThreeD | NUMBER ) ( DOT ( identifierAll | ThreeD | NUMBER ) )* ;
	[GrammarRule("paramForTableColumnName")]
	private ParserRuleReturnScope<IToken> paramForTableColumnName()
	{

		// Has the same shape as paramForCommonFieldsName, except that the head segment goes
		// through identifierForTableColumn. Its case list leaves out token types 62 and 93, while
		// segments after a DOT still use identifierAll and accept them.
		EnterRule("paramForTableColumnName", 11);
		TraceIn("paramForTableColumnName", 11);

		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		// Start marks the head token, whichever of the three head alternatives is taken.
		retval.Start = input.LT(1);

		try { DebugEnterRule(GrammarFileName, "paramForTableColumnName");
		DebugLocation(818, 1);


		try
		{
		// Parser.g:819:2: ( ( identifierForTableColumn | ThreeD | NUMBER ) ( DOT ( identifierAll | ThreeD | NUMBER ) )* )
		DebugEnterAlt(1);
		// Parser.g:824:3: ( identifierForTableColumn | ThreeD | NUMBER ) ( DOT ( identifierAll | ThreeD | NUMBER ) )*
		{
		// Parser.g:824:3: ( identifierForTableColumn | ThreeD | NUMBER )
		int alt12 = 3;
		try { DebugEnterSubRule(12);
		try { DebugEnterDecision(12, false);
		// The case list for alternative 1 has to match the 44 token types accepted by
		// identifierForTableColumn; a type listed here but missing there would be routed in and
		// then rejected as no viable alternative.
		switch ( input.LA(1) )
		{
		case ACTION:
		case ARGUMENTS:
		case BITMAP:
		case BUTTON:
		case BY:
		case COLUMN:
		case COLUMNS:
		case COMPUTE:
		case CROSSTAB:
		case DATA:
		case DATAOBJECT:
		case DATAWINDOW:
		case DELETE:
		case DETAIL:
		case ELLIPSE:
		case EXPORT:
		case FOOTER:
		case GRAPH:
		case GROUP:
		case GROUPBOX:
		case HEADER:
		case 48:
		case INSERT:
		case IdField:
		case LEVEL:
		case LINE:
		case METHOD:
		case NEST_ARGUMENTS:
		case OLE:
		case OVAL:
		case RECTANGLE:
		case RELEASE:
		case REPORT:
		case ROUNDRECTANGLE:
		case ROWS:
		case SOURCENAMES:
		case SUMMARY:
		case TABLE:
		case TABLEBLOB:
		case TEMPLATE:
		case TEXT:
		case TREEFIELD:
		case UPDATE:
		case VALUES:
			{
			alt12 = 1;
			}
			break;
		case ThreeD:
			{
			alt12 = 2;
			}
			break;
		case NUMBER:
			{
			alt12 = 3;
			}
			break;
		default:
			// While backtracking, an unlisted head token, including types 62 and 93, ends the rule
			// with state.failed set and nothing consumed.
			if ( state.backtracking > 0 ) {state.failed = true; return retval;}
			NoViableAltException nvae = new NoViableAltException("", 11, 0, input);

			DebugRecognitionException(nvae);
			throw nvae;
		}

		}
		finally { DebugExitDecision(12); }
		switch (alt12)
		{
		case 1:
			DebugEnterAlt(1);
			// Parser.g:824:5: identifierForTableColumn
			{
			DebugLocation(824, 5);
			// The head identifier returns nothing itself; the token it consumed is covered by this
			// rule's Start and, if no DOT follows, its Stop.
			PushFollow(Follow._identifierForTableColumn_in_paramForTableColumnName665);
			identifierForTableColumn();

			PopFollow();
			if (state.failed) return retval;

			}
			break;
		case 2:
			DebugEnterAlt(2);
			// Parser.g:825:7: ThreeD
			{
			DebugLocation(825, 7);
			Match(input,ThreeD,Follow._ThreeD_in_paramForTableColumnName669); if (state.failed) return retval;

			}
			break;
		case 3:
			DebugEnterAlt(3);
			// Parser.g:826:7: NUMBER
			{
			DebugLocation(826, 7);
			Match(input,NUMBER,Follow._NUMBER_in_paramForTableColumnName673); if (state.failed) return retval;

			}
			break;

		}
		} finally { DebugExitSubRule(12); }

		DebugLocation(827, 4);
		// Parser.g:827:4: ( DOT ( identifierAll | ThreeD | NUMBER ) )*
		try { DebugEnterSubRule(14);
		// Example: TABLE DOT COLUMN DOT NUMBER then Equals_Operator. The first pass consumes DOT
		// COLUMN, the second consumes DOT NUMBER, and the third sees Equals_Operator and exits,
		// leaving it for the caller.
		while (true)
		{
			int alt14 = 2;
			try { DebugEnterDecision(14, false);
			switch ( input.LA(1) )
			{
			case DOT:
				{
				alt14 = 1;
				}
				break;

			}

			} finally { DebugExitDecision(14); }
			switch (alt14)
			{
			case 1:
				DebugEnterAlt(1);
				// Parser.g:827:5: DOT ( identifierAll | ThreeD | NUMBER )
				{
				DebugLocation(827, 5);
				// As in the common rule, the DOT is committed once matched, so a dangling DOT
				// becomes an error instead of ending the name.
				Match(input,DOT,Follow._DOT_in_paramForTableColumnName680); if (state.failed) return retval;
				DebugLocation(828, 5);
				// Parser.g:828:5: ( identifierAll | ThreeD | NUMBER )
				int alt13 = 3;
				try { DebugEnterSubRule(13);
				try { DebugEnterDecision(13, false);
				// Segments after a DOT use identifierAll, so types 62 and 93 are accepted here
				// even though they are rejected in the head position.
				switch ( input.LA(1) )
				{
				case ACTION:
				case ARGUMENTS:
				case BITMAP:
				case BUTTON:
				case BY:
				case COLUMN:
				case COLUMNS:
				case COMPUTE:
				case CROSSTAB:
				case DATA:
				case DATAOBJECT:
				case DATAWINDOW:
				case DELETE:
				case DETAIL:
				case ELLIPSE:
				case EXPORT:
				case FOOTER:
				case GRAPH:
				case GROUP:
				case GROUPBOX:
				case HEADER:
				case 48:
				case INSERT:
				case IdField:
				case LEVEL:
				case LINE:
				case METHOD:
				case 62:
				case NEST_ARGUMENTS:
				case OLE:
				case OVAL:
				case RECTANGLE:
				case RELEASE:
				case REPORT:
				case ROUNDRECTANGLE:
				case ROWS:
				case SOURCENAMES:
				case SUMMARY:
				case TABLE:
				case TABLEBLOB:
				case TEMPLATE:
				case TEXT:
				case TREEFIELD:
				case 93:
				case UPDATE:
				case VALUES:
					{
					alt13 = 1;
					}
					break;
				case ThreeD:
					{
					alt13 = 2;
					}
					break;
				case NUMBER:
					{
					alt13 = 3;
					}
					break;
				default:
					if ( state.backtracking > 0 ) {state.failed = true; return retval;}
					// The exception carries the decision number given here, which the error report
					// uses when it describes where parsing stopped.
					NoViableAltException nvae = new NoViableAltException("", 12, 0, input);

					DebugRecognitionException(nvae);
					throw nvae;
				}

				}
				finally { DebugExitDecision(13); }
				switch (alt13)
				{
				case 1:
					DebugEnterAlt(1);
					// Parser.g:828:6: identifierAll
					{
					DebugLocation(828, 6);
					PushFollow(Follow._identifierAll_in_paramForTableColumnName683);
					identifierAll();

					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 2:
					DebugEnterAlt(2);
					// Parser.g:829:6: ThreeD
					{
					DebugLocation(829, 6);
					Match(input,ThreeD,Follow._ThreeD_in_paramForTableColumnName687); if (state.failed) return retval;

					}
					break;
				case 3:
					DebugEnterAlt(3);
					// Parser.g:830:6: NUMBER
					{
					DebugLocation(830, 6);
					Match(input,NUMBER,Follow._NUMBER_in_paramForTableColumnName691); if (state.failed) return retval;

					}
					break;

				}
				} finally { DebugExitSubRule(13); }


				}
				// A segment was read; loop back to test for another DOT.
				continue;
			}

			break;
		}

		} finally { DebugExitSubRule(14); }


		}

		// Stop is set only on success, so a caller that reaches a recovered scope finds Stop
		// unset.
		retval.Stop = input.LT(-1);

		}
		catch (RecognitionException e)
		{
			// Recovery consumes tokens using the follow sets pushed by the callers, then the scope
			// is returned normally.
			ReportError(e);
			Recover(input, e);
		}
		finally
		{
			TraceOut("paramForTableColumnName", 11);
			LeaveRule("paramForTableColumnName", 11);

		}
		DebugLocation(848, 1);
		} finally { DebugExitRule(GrammarFileName, "paramForTableColumnName"); }
		return retval;
	}
	// $ANTLR end "paramForTableColumnName"

	// $ANTLR start "identifierForTableColumn"
	// Parser.g:950:1: identifierForTableColumn : ( identifier | RELEASE | DATAWINDOW | HEADER | SUMMARY | FOOTER | DETAIL | TEXT | RECTANGLE | ROUNDRECTANGLE | LINE | OVAL | ELLIPSE | GRAPH | GROUPBOX | OLE | TABLE | DATA | GROUP | BITMAP | COLUMN | BUTTON | COMPUTE | CROSSTAB | REPORT | TABLEBLOB | EXPORT | TREEFIELD | ARGUMENTS | INSERT | UPDATE | DELETE | METHOD | BY | IdField | ACTION | COLUMNS | ROWS | VALUES | SOURCENAMES | DATAOBJECT | NEST_ARGUMENTS | TEMPLATE | LEVEL );
	[GrammarRule("identifierForTableColumn")]
	private void identifierForTableColumn()
	{

		// Accepts exactly one token from a fixed set of 44. Token type 48 goes through
		// identifier(), and every other alternative matches its keyword token directly. It returns
		// nothing, so the caller's scope records which token was consumed.
		EnterRule("identifierForTableColumn", 12);
		TraceIn("identifierForTableColumn", 12);


		try { DebugEnterRule(GrammarFileName, "identifierForTableColumn");
		DebugLocation(950, 1);

		try
		{
		// Parser.g:951:2: ( identifier | RELEASE | DATAWINDOW | HEADER | SUMMARY | FOOTER | DETAIL | TEXT | RECTANGLE | ROUNDRECTANGLE | LINE | OVAL | ELLIPSE | GRAPH | GROUPBOX | OLE | TABLE | DATA | GROUP | BITMAP | COLUMN | BUTTON | COMPUTE | CROSSTAB | REPORT | TABLEBLOB | EXPORT | TREEFIELD | ARGUMENTS | INSERT | UPDATE | DELETE | METHOD | BY | IdField | ACTION | COLUMNS | ROWS | VALUES | SOURCENAMES | DATAOBJECT | NEST_ARGUMENTS | TEMPLATE | LEVEL )
		int alt15 = 44;
		try { DebugEnterDecision(15, false);
		// Each token type selects its own alternative number, and the numbers only tie this switch
		// to the branches below, so the two have to be edited together.
		switch ( input.LA(1) )
		{
		// Token type 48 is the only case handled by a sub-rule rather than a direct Match.
		case 48:
			{
			alt15 = 1;
			}
			break;
		case RELEASE:
			{
			alt15 = 2;
			}
			break;
		case DATAWINDOW:
			{
			alt15 = 3;
			}
			break;
		case HEADER:
			{
			alt15 = 4;
			}
			break;
		case SUMMARY:
			{
			alt15 = 5;
			}
			break;
		case FOOTER:
			{
			alt15 = 6;
			}
			break;
		case DETAIL:
			{
			alt15 = 7;
			}
			break;
		case TEXT:
			{
			alt15 = 8;
			}
			break;
		case RECTANGLE:
			{
			alt15 = 9;
			}
			break;
		case ROUNDRECTANGLE:
			{
			alt15 = 10;
			}
			break;
		case LINE:
			{
			alt15 = 11;
			}
			break;
		case OVAL:
			{
			alt15 = 12;
			}
			break;
		case ELLIPSE:
			{
			alt15 = 13;
			}
			break;
		case GRAPH:
			{
			alt15 = 14;
			}
			break;
		case GROUPBOX:
			{
			alt15 = 15;
			}
			break;
		case OLE:
			{
			alt15 = 16;
			}
			break;
		case TABLE:
			{
			alt15 = 17;
			}
			break;
		case DATA:
			{
			alt15 = 18;
			}
			break;
		case GROUP:
			{
			alt15 = 19;
			}
			break;
		case BITMAP:
			{
			alt15 = 20;
			}
			break;
		case COLUMN:
			{
			alt15 = 21;
			}
			break;
		case BUTTON:
			{
			alt15 = 22;
			}
			break;
		case COMPUTE:
			{
			alt15 = 23;
			}
			break;
		case CROSSTAB:
			{
			alt15 = 24;
			}
			break;
		case REPORT:
			{
			alt15 = 25;
			}
			break;
		case TABLEBLOB:
			{
			alt15 = 26;
			}
			break;
		case EXPORT:
			{
			alt15 = 27;
			}
			break;
		case TREEFIELD:
			{
			alt15 = 28;
			}
			break;
		case ARGUMENTS:
			{
			alt15 = 29;
			}
			break;
		case INSERT:
			{
			alt15 = 30;
			}
			break;
		case UPDATE:
			{
			alt15 = 31;
			}
			break;
		case DELETE:
			{
			alt15 = 32;
			}
			break;
		case METHOD:
			{
			alt15 = 33;
			}
			break;
		case BY:
			{
			alt15 = 34;
			}
			break;
		case IdField:
			{
			alt15 = 35;
			}
			break;
		case ACTION:
			{
			alt15 = 36;
			}
			break;
		case COLUMNS:
			{
			alt15 = 37;
			}
			break;
		case ROWS:
			{
			alt15 = 38;
			}
			break;
		case VALUES:
			{
			alt15 = 39;
			}
			break;
		case SOURCENAMES:
			{
			alt15 = 40;
			}
			break;
		case DATAOBJECT:
			{
			alt15 = 41;
			}
			break;
		case NEST_ARGUMENTS:
			{
			alt15 = 42;
			}
			break;
		case TEMPLATE:
			{
			alt15 = 43;
			}
			break;
		case LEVEL:
			{
			alt15 = 44;
			}
			break;
		default:
			// While backtracking, an unlisted token returns with state.failed set. Otherwise
			// NoViableAltException is thrown and handled by the catch below, after which the
			// method returns normally.
			if ( state.backtracking > 0 ) {state.failed = true; return;}
			NoViableAltException nvae = new NoViableAltException("", 14, 0, input);

			DebugRecognitionException(nvae);
			throw nvae;
		}

		} finally { DebugExitDecision(15); }
		// Each branch consumes exactly one token, except alternative 1, which consumes whatever
		// identifier() consumes.
		switch (alt15)
		{
		case 1:
			DebugEnterAlt(1);
			// Parser.g:952:9: identifier
			{
			DebugLocation(952, 9);
			// The follow set is pushed so that recovery inside identifier knows what may come next
			// in a table column name.
			PushFollow(Follow._identifier_in_identifierForTableColumn708);
			identifier();

			PopFollow();
			if (state.failed) return;

			}
			break;
		case 2:
			DebugEnterAlt(2);
			// Parser.g:953:7: RELEASE
			{
			DebugLocation(953, 7);
			Match(input,RELEASE,Follow._RELEASE_in_identifierForTableColumn714); if (state.failed) return;

			}
			break;
		case 3:
			DebugEnterAlt(3);
			// Parser.g:954:7: DATAWINDOW
			{
			DebugLocation(954, 7);
			Match(input,DATAWINDOW,Follow._DATAWINDOW_in_identifierForTableColumn720); if (state.failed) return;

			}
			break;
		case 4:
			DebugEnterAlt(4);
			// Parser.g:955:7: HEADER
			{
			DebugLocation(955, 7);
			Match(input,HEADER,Follow._HEADER_in_identifierForTableColumn726); if (state.failed) return;

			}
			break;
		case 5:
			DebugEnterAlt(5);
			// Parser.g:956:7: SUMMARY
			{
			DebugLocation(956, 7);
			Match(input,SUMMARY,Follow._SUMMARY_in_identifierForTableColumn732); if (state.failed) return;

			}
			break;
		case 6:
			DebugEnterAlt(6);
			// Parser.g:957:7: FOOTER
			{
			DebugLocation(957, 7);
			Match(input,FOOTER,Follow._FOOTER_in_identifierForTableColumn738); if (state.failed) return;

			}
			break;
		case 7:
			DebugEnterAlt(7);
			// Parser.g:958:7: DETAIL
			{
			DebugLocation(958, 7);
			Match(input,DETAIL,Follow._DETAIL_in_identifierForTableColumn744); if (state.failed) return;

			}
			break;
		case 8:
			DebugEnterAlt(8);
			// Parser.g:959:7: TEXT
			{
			DebugLocation(959, 7);
			Match(input,TEXT,Follow._TEXT_in_identifierForTableColumn750); if (state.failed) return;

			}
			break;
		case 9:
			DebugEnterAlt(9);
			// Parser.g:960:7: RECTANGLE
			{
			DebugLocation(960, 7);
			Match(input,RECTANGLE,Follow._RECTANGLE_in_identifierForTableColumn756); if (state.failed) return;

			}
			break;
		case 10:
			DebugEnterAlt(10);
			// Parser.g:961:7: ROUNDRECTANGLE
			{
			DebugLocation(961, 7);
			Match(input,ROUNDRECTANGLE,Follow._ROUNDRECTANGLE_in_identifierForTableColumn762); if (state.failed) return;

			}
			break;
		case 11:
			DebugEnterAlt(11);
			// Parser.g:962:7: LINE
			{
			DebugLocation(962, 7);
			Match(input,LINE,Follow._LINE_in_identifierForTableColumn768); if (state.failed) return;

			}
			break;
		case 12:
			DebugEnterAlt(12);
			// Parser.g:963:7: OVAL
			{
			DebugLocation(963, 7);
			Match(input,OVAL,Follow._OVAL_in_identifierForTableColumn774); if (state.failed) return;

			}
			break;
		case 13:
			DebugEnterAlt(13);
			// Parser.g:964:7: ELLIPSE
			{
			DebugLocation(964, 7);
			Match(input,ELLIPSE,Follow._ELLIPSE_in_identifierForTableColumn780); if (state.failed) return;

			}
			break;
		case 14:
			DebugEnterAlt(14);
			// Parser.g:965:7: GRAPH
			{
			DebugLocation(965, 7);
			Match(input,GRAPH,Follow._GRAPH_in_identifierForTableColumn786); if (state.failed) return;

			}
			break;
		case 15:
			DebugEnterAlt(15);
			// Parser.g:966:7: GROUPBOX
			{
			DebugLocation(966, 7);
			Match(input,GROUPBOX,Follow._GROUPBOX_in_identifierForTableColumn792); if (state.failed) return;

			}
			break;
		case 16:
			DebugEnterAlt(16);
			// Parser.g:967:7: OLE
			{
			DebugLocation(967, 7);
			Match(input,OLE,Follow._OLE_in_identifierForTableColumn798); if (state.failed) return;

			}
			break;
		case 17:
			DebugEnterAlt(17);
			// Parser.g:968:7: TABLE
			{
			DebugLocation(968, 7);
			Match(input,TABLE,Follow._TABLE_in_identifierForTableColumn804); if (state.failed) return;

			}
			break;
		case 18:
			DebugEnterAlt(18);
			// Parser.g:969:7: DATA
			{
			DebugLocation(969, 7);
			Match(input,DATA,Follow._DATA_in_identifierForTableColumn810); if (state.failed) return;

			}
			break;
		case 19:
			DebugEnterAlt(19);
			// Parser.g:970:7: GROUP
			{
			DebugLocation(970, 7);
			Match(input,GROUP,Follow._GROUP_in_identifierForTableColumn816); if (state.failed) return;

			}
			break;
		case 20:
			DebugEnterAlt(20);
			// Parser.g:971:7: BITMAP
			{
			DebugLocation(971, 7);
			Match(input,BITMAP,Follow._BITMAP_in_identifierForTableColumn822); if (state.failed) return;

			}
			break;
		case 21:
			DebugEnterAlt(21);
			// Parser.g:972:7: COLUMN
			{
			DebugLocation(972, 7);
			Match(input,COLUMN,Follow._COLUMN_in_identifierForTableColumn828); if (state.failed) return;

			}
			break;
		case 22:
			DebugEnterAlt(22);
			// Parser.g:973:7: BUTTON
			{
			DebugLocation(973, 7);
			Match(input,BUTTON,Follow._BUTTON_in_identifierForTableColumn834); if (state.failed) return;

			}
			break;
		case 23:
			DebugEnterAlt(23);
			// Parser.g:974:7: COMPUTE
			{
			DebugLocation(974, 7);
			Match(input,COMPUTE,Follow._COMPUTE_in_identifierForTableColumn840); if (state.failed) return;

			}
			break;
		case 24:
			DebugEnterAlt(24);
			// Parser.g:975:7: CROSSTAB
			{
			DebugLocation(975, 7);
			Match(input,CROSSTAB,Follow._CROSSTAB_in_identifierForTableColumn846); if (state.failed) return;

			}
			break;
		case 25:
			DebugEnterAlt(25);
			// Parser.g:976:7: REPORT
			{
			DebugLocation(976, 7);
			Match(input,REPORT,Follow._REPORT_in_identifierForTableColumn852); if (state.failed) return;

			}
			break;
		case 26:
			DebugEnterAlt(26);
			// Parser.g:977:7: TABLEBLOB
			{
			DebugLocation(977, 7);
			Match(input,TABLEBLOB,Follow._TABLEBLOB_in_identifierForTableColumn858); if (state.failed) return;

			}
			break;
		case 27:
			DebugEnterAlt(27);
			// Parser.g:978:7: EXPORT
			{
			DebugLocation(978, 7);
			Match(input,EXPORT,Follow._EXPORT_in_identifierForTableColumn864); if (state.failed) return;

			}
			break;
		case 28:
			DebugEnterAlt(28);
			// Parser.g:979:7: TREEFIELD
			{
			DebugLocation(979, 7);
			Match(input,TREEFIELD,Follow._TREEFIELD_in_identifierForTableColumn870); if (state.failed) return;

			}
			break;
		case 29:
			DebugEnterAlt(29);
			// Parser.g:980:7: ARGUMENTS
			{
			DebugLocation(980, 7);
			Match(input,ARGUMENTS,Follow._ARGUMENTS_in_identifierForTableColumn882); if (state.failed) return;

			}
			break;
		case 30:
			DebugEnterAlt(30);
			// Parser.g:981:7: INSERT
			{
			DebugLocation(981, 7);
			Match(input,INSERT,Follow._INSERT_in_identifierForTableColumn888); if (state.failed) return;

			}
			break;
		case 31:
			DebugEnterAlt(31);
			// Parser.g:982:7: UPDATE
			{
			DebugLocation(982, 7);
			Match(input,UPDATE,Follow._UPDATE_in_identifierForTableColumn894); if (state.failed) return;

			}
			break;
		case 32:
			DebugEnterAlt(32);
			// Parser.g:983:7: DELETE
			{
			DebugLocation(983, 7);
			Match(input,DELETE,Follow._DELETE_in_identifierForTableColumn900); if (state.failed) return;

			}
			break;
		case 33:
			DebugEnterAlt(33);
			// Parser.g:984:7: METHOD
			{
			DebugLocation(984, 7);
			Match(input,METHOD,Follow._METHOD_in_identifierForTableColumn906); if (state.failed) return;

			}
			break;
		case 34:
			DebugEnterAlt(34);
			// Parser.g:985:7: BY
			{
			DebugLocation(985, 7);
			Match(input,BY,Follow._BY_in_identifierForTableColumn912); if (state.failed) return;

			}
			break;
		case 35:
			DebugEnterAlt(35);
			// Parser.g:986:7: IdField
			{
			DebugLocation(986, 7);
			Match(input,IdField,Follow._IdField_in_identifierForTableColumn918); if (state.failed) return;

			}
			break;
		case 36:
			DebugEnterAlt(36);
			// Parser.g:987:7: ACTION
			{
			DebugLocation(987, 7);
			Match(input,ACTION,Follow._ACTION_in_identifierForTableColumn924); if (state.failed) return;

			}
			break;
		case 37:
			DebugEnterAlt(37);
			// Parser.g:988:7: COLUMNS
			{
			DebugLocation(988, 7);
			Match(input,COLUMNS,Follow._COLUMNS_in_identifierForTableColumn930); if (state.failed) return;

			}
			break;
		case 38:
			DebugEnterAlt(38);
			// Parser.g:989:7: ROWS
			{
			DebugLocation(989, 7);
			Match(input,ROWS,Follow._ROWS_in_identifierForTableColumn936); if (state.failed) return;

			}
			break;
		case 39:
			DebugEnterAlt(39);
			// Parser.g:990:7: VALUES
			{
			DebugLocation(990, 7);
			Match(input,VALUES,Follow._VALUES_in_identifierForTableColumn942); if (state.failed) return;

			}
			break;
		case 40:
			DebugEnterAlt(40);
			// Parser.g:991:7: SOURCENAMES
			{
			DebugLocation(991, 7);
			Match(input,SOURCENAMES,Follow._SOURCENAMES_in_identifierForTableColumn948); if (state.failed) return;

			}
			break;
		case 41:
			DebugEnterAlt(41);
			// Parser.g:992:7: DATAOBJECT
			{
			DebugLocation(992, 7);
			Match(input,DATAOBJECT,Follow._DATAOBJECT_in_identifierForTableColumn954); if (state.failed) return;

			}
			break;
		case 42:
			DebugEnterAlt(42);
			// Parser.g:993:7: NEST_ARGUMENTS
			{
			DebugLocation(993, 7);
			Match(input,NEST_ARGUMENTS,Follow._NEST_ARGUMENTS_in_identifierForTableColumn960); if (state.failed) return;

			}
			break;
		case 43:
			DebugEnterAlt(43);
			// Parser.g:994:7: TEMPLATE
			{
			DebugLocation(994, 7);
			Match(input,TEMPLATE,Follow._TEMPLATE_in_identifierForTableColumn966); if (state.failed) return;

			}
			break;
		case 44:
			DebugEnterAlt(44);
			// Parser.g:995:7: LEVEL
			{
			DebugLocation(995, 7);
			Match(input,LEVEL,Follow._LEVEL_in_identifierForTableColumn972); if (state.failed) return;

			}
			break;

		}
		}
		catch (RecognitionException e)
		{
			// Errors are reported and recovered here rather than passed to
			// paramForTableColumnName, which sees only state and stream position afterwards.
			ReportError(e);
			Recover(input, e);
		}
		finally
		{
			TraceOut("identifierForTableColumn", 12);
			LeaveRule("identifierForTableColumn", 12);

		}
		DebugLocation(1039, 1);
		} finally { DebugExitRule(GrammarFileName, "identifierForTableColumn"); }
		// There is no return value, so callers learn of failure only through state.failed or from
		// the tokens skipped by recovery.
		return;
	}
	// $ANTLR end "identifierForTableColumn"

	// $ANTLR start "paramForTable"
	// Parser.g:1041:1: paramForTable returns [VEParserItemBase item] : paramForTableName Equals_Operator paramValue ;
	[GrammarRule("paramForTable")]
	private VEParserItemBase paramForTable()
	{

		// Parses name, Equals_Operator, value through paramForTableName and builds the item with
		// GetAttributeItem. It follows paramForTableColumn step for step, including its failure
		// handling, and differs only in the name rule and the builder it calls.
		EnterRule("paramForTable", 13);
		TraceIn("paramForTable", 13);


		// As in paramForTableColumn, item remains null unless every step succeeds outside
		// backtracking.
		VEParserItemBase item = null;

		ParserRuleReturnScope<IToken> paramForTableName183 = default(ParserRuleReturnScope<IToken>);
		ParserRuleReturnScope<IToken> paramValue184 = default(ParserRuleReturnScope<IToken>);

		try { DebugEnterRule(GrammarFileName, "paramForTable");
		DebugLocation(1041, 4);

		try
		{
		// Parser.g:1048:5: ( paramForTableName Equals_Operator paramValue )
		DebugEnterAlt(1);
		// Parser.g:1049:5: paramForTableName Equals_Operator paramValue
		{
		DebugLocation(1049, 5);
		PushFollow(Follow._paramForTableName_in_paramForTable992);
		// The name scope is kept for the builder; a failed name returns null before
		// Equals_Operator is examined.
		paramForTableName183 = paramForTableName();

		PopFollow();
		if (state.failed) return item;
		DebugLocation(1050, 5);
		// A missing Equals_Operator while backtracking returns null with state.failed set, without
		// reading a value.
		Match(input,Equals_Operator,Follow._Equals_Operator_in_paramForTable1001); if (state.failed) return item;
		DebugLocation(1050, 23);
		PushFollow(Follow._paramValue_in_paramForTable1010);
		paramValue184 = paramValue();

		PopFollow();
		// The value has to parse completely before any item is built, so a partial assignment
		// never produces a result.
		if (state.failed) return item;
		DebugLocation(1051, 5);
		// Item construction is skipped during speculative parsing so that a later rewind leaves no
		// built items behind.
		if (state.backtracking == 0)

		    {
		        // GetAttributeItem receives both token spans and decides the item's content; this
		        // rule only checks the order name, Equals_Operator, value.
		        item = GetAttributeItem(paramForTableName183, paramValue184);
		    }

		}

		}
		catch (RecognitionException e)
		{
			// Recovery leaves item null, because the builder assignment is the final statement of
			// the try block.
			ReportError(e);
			Recover(input, e);
		}
		finally
		{
			LeaveRule("paramForTable", 13);
			TraceOut("paramForTable", 13);

		}
		DebugLocation(1063, 2);
		} finally { DebugExitRule(GrammarFileName, "paramForTable"); }
		// Null here means the assignment was not recognised, was recovered from, or was parsed
		// while backtracking.
		return item;
	}
	// $ANTLR end "paramForTable"

}
}
