/*
 * Recognizes three parts of a DataWindow source grammar using the ANTLR runtime's
 * recursive-descent style: a name accepted inside a crosstab, a report parameter of the form name
 * = value, and the possibly dotted name used for such a parameter. paramForReport calls
 * paramForReportName, which reads a first segment through identifierForReport and then any number
 * of dot-separated segments through identifierAll. paramForReport then reads the value and turns
 * the name and value ranges into a VEParserItemBase through GetAttributeItem. Each rule picks its
 * branch from a single token of lookahead, brackets its work with EnterRule and LeaveRule, and
 * works on the parser's shared input stream and state object. While state.backtracking is above
 * zero, a token that fits no branch only sets state.failed and returns, so callers must check that
 * flag after each sub-call. Otherwise the rule throws, and its own catch reports the error and
 * resynchronizes the stream.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;
	
	using Talmerex.VisualExpert.Common.Model;

	public partial class DataWindowParser : BaseParser 
	{

			// $ANTLR start "identifierForCrosstab"
			[GrammarRule("identifierForCrosstab")]
			private void identifierForCrosstab()
			{
				// EnterRule and the LeaveRule in the outer finally are paired under the same name
				// and index 27, so every early return below still closes the rule.
				EnterRule("identifierForCrosstab", 27);
				try
				{

				// The inner try reports and recovers from a recognition error here, so the rule
				// returns normally instead of passing the exception to its caller.
				try
				{
					// alt130 first holds the lookahead token type and is then overwritten with a
					// branch number from 1 to 42; the initial 42 is replaced before the switch
					// reads it.
					int alt130 = 42;
					try
					{
						// LA(1) peeks at the next token type without consuming it; this one token
						// alone decides the branch.
						alt130 = input.LA(1);
					}
					finally
					{
					}
					// Maps each accepted token type to a branch number that the second switch then
					// acts on. For example, HEADER becomes 4 and is matched by case 4, so the two
					// switches must stay in step.
					switch (alt130)
					{
					// Token type 48 is the only case that hands off to the identifier rule instead
					// of matching a single keyword token.
					case 48:
						{
						alt130 = 1;
						}
						break;
					case RELEASE:
						{
						alt130 = 2;
						}
						break;
					case DATAWINDOW:
						{
						alt130 = 3;
						}
						break;
					case HEADER:
						{
						alt130 = 4;
						}
						break;
					case SUMMARY:
						{
						alt130 = 5;
						}
						break;
					case FOOTER:
						{
						alt130 = 6;
						}
						break;
					case DETAIL:
						{
						alt130 = 7;
						}
						break;
					case TEXT:
						{
						alt130 = 8;
						}
						break;
					case RECTANGLE:
						{
						alt130 = 9;
						}
						break;
					case ROUNDRECTANGLE:
						{
						alt130 = 10;
						}
						break;
					case LINE:
						{
						alt130 = 11;
						}
						break;
					case OVAL:
						{
						alt130 = 12;
						}
						break;
					case ELLIPSE:
						{
						alt130 = 13;
						}
						break;
					case GRAPH:
						{
						alt130 = 14;
						}
						break;
					case GROUPBOX:
						{
						alt130 = 15;
						}
						break;
					case OLE:
						{
						alt130 = 16;
						}
						break;
					case TABLE:
						{
						alt130 = 17;
						}
						break;
					case DATA:
						{
						alt130 = 18;
						}
						break;
					case GROUP:
						{
						alt130 = 19;
						}
						break;
					case BITMAP:
						{
						alt130 = 20;
						}
						break;
					case COLUMN:
						{
						alt130 = 21;
						}
						break;
					case BUTTON:
						{
						alt130 = 22;
						}
						break;
					case COMPUTE:
						{
						alt130 = 23;
						}
						break;
					case CROSSTAB:
						{
						alt130 = 24;
						}
						break;
					case REPORT:
						{
						alt130 = 25;
						}
						break;
					case TABLEBLOB:
						{
						alt130 = 26;
						}
						break;
					case EXPORT:
						{
						alt130 = 27;
						}
						break;
					case TREEFIELD:
						{
						alt130 = 28;
						}
						break;
					case TYPE:
						{
						alt130 = 29;
						}
						break;
					case NAME:
						{
						alt130 = 30;
						}
						break;
					case ARGUMENTS:
						{
						alt130 = 31;
						}
						break;
					case INSERT:
						{
						alt130 = 32;
						}
						break;
					case UPDATE:
						{
						alt130 = 33;
						}
						break;
					case DELETE:
						{
						alt130 = 34;
						}
						break;
					case METHOD:
						{
						alt130 = 35;
						}
						break;
					case BY:
						{
						alt130 = 36;
						}
						break;
					case IdField:
						{
						alt130 = 37;
						}
						break;
					case ACTION:
						{
						alt130 = 38;
						}
						break;
					case DATAOBJECT:
						{
						alt130 = 39;
						}
						break;
					case NEST_ARGUMENTS:
						{
						alt130 = 40;
						}
						break;
					case TEMPLATE:
						{
						alt130 = 41;
						}
						break;
					case LEVEL:
						{
						alt130 = 42;
						}
						break;
					// This rule accepts DATAOBJECT and NEST_ARGUMENTS but not COLUMNS, ROWS,
					// VALUES or SOURCENAMES, so a crosstab name spelled with one of those last
					// four tokens ends up here.
					default:
						// While backtracking, failure is signalled through state.failed and an
						// early return, so the enclosing speculative parse can try another path.
						if (state.backtracking > 0) {state.failed = true; return ;}
						// Outside backtracking, the unmatched token becomes a
						// NoViableAltException, which the catch at the end of this rule turns into
						// an error report and recovery.
						NoViableAltException nvae14 = new NoViableAltException("", 35, 0, input);
						throw nvae14;
					}
						// Each branch consumes exactly one construct: either the identifier rule
						// or one keyword token of the type chosen above.
						switch (alt130) 
						{
					case 1 :
						{
						// The follow set is pushed before calling identifier so that recovery
						// inside that call knows which tokens may legally come next, and it is
						// popped right after.
						PushFollow(DataWindowParser.Follow._identifier_in_identifierForCrosstab2558);
						identifier();
						PopFollow();

						// identifier may have failed during backtracking; returning at once keeps
						// that failure visible to the rule that started the speculation.
						if (state.failed) return ;

						}
						break;
					case 2 :
						{
						// Match consumes the token when it has the expected type; the check after
						// it returns if Match flagged a failure while backtracking.
						Match(input,RELEASE,Follow._RELEASE_in_identifierForCrosstab2564);
						if (state.failed) return ;

						}
						break;
					case 3 :
						{
						Match(input,DATAWINDOW,Follow._DATAWINDOW_in_identifierForCrosstab2570);
						if (state.failed) return ;

						}
						break;
					case 4 :
						{
						Match(input,HEADER,Follow._HEADER_in_identifierForCrosstab2576);
						if (state.failed) return ;

						}
						break;
					case 5 :
						{
						Match(input,SUMMARY,Follow._SUMMARY_in_identifierForCrosstab2582);
						if (state.failed) return ;

						}
						break;
					case 6 :
						{
						Match(input,FOOTER,Follow._FOOTER_in_identifierForCrosstab2588);
						if (state.failed) return ;

						}
						break;
					case 7 :
						{
						Match(input,DETAIL,Follow._DETAIL_in_identifierForCrosstab2594);
						if (state.failed) return ;

						}
						break;
					case 8 :
						{
						Match(input,TEXT,Follow._TEXT_in_identifierForCrosstab2600);
						if (state.failed) return ;

						}
						break;
					case 9 :
						{
						Match(input,RECTANGLE,Follow._RECTANGLE_in_identifierForCrosstab2606);
						if (state.failed) return ;

						}
						break;
					case 10 :
						{
						Match(input,ROUNDRECTANGLE,Follow._ROUNDRECTANGLE_in_identifierForCrosstab2612);
						if (state.failed) return ;

						}
						break;
					case 11 :
						{
						Match(input,LINE,Follow._LINE_in_identifierForCrosstab2618);
						if (state.failed) return ;

						}
						break;
					case 12 :
						{
						Match(input,OVAL,Follow._OVAL_in_identifierForCrosstab2624);
						if (state.failed) return ;

						}
						break;
					case 13 :
						{
						Match(input,ELLIPSE,Follow._ELLIPSE_in_identifierForCrosstab2630);
						if (state.failed) return ;

						}
						break;
					case 14 :
						{
						Match(input,GRAPH,Follow._GRAPH_in_identifierForCrosstab2636);
						if (state.failed) return ;

						}
						break;
					case 15 :
						{
						Match(input,GROUPBOX,Follow._GROUPBOX_in_identifierForCrosstab2642);
						if (state.failed) return ;

						}
						break;
					case 16 :
						{
						Match(input,OLE,Follow._OLE_in_identifierForCrosstab2648);
						if (state.failed) return ;

						}
						break;
					case 17 :
						{
						Match(input,TABLE,Follow._TABLE_in_identifierForCrosstab2654);
						if (state.failed) return ;

						}
						break;
					case 18 :
						{
						Match(input,DATA,Follow._DATA_in_identifierForCrosstab2660);
						if (state.failed) return ;

						}
						break;
					case 19 :
						{
						Match(input,GROUP,Follow._GROUP_in_identifierForCrosstab2666);
						if (state.failed) return ;

						}
						break;
					case 20 :
						{
						Match(input,BITMAP,Follow._BITMAP_in_identifierForCrosstab2672);
						if (state.failed) return ;

						}
						break;
					case 21 :
						{
						Match(input,COLUMN,Follow._COLUMN_in_identifierForCrosstab2678);
						if (state.failed) return ;

						}
						break;
					case 22 :
						{
						Match(input,BUTTON,Follow._BUTTON_in_identifierForCrosstab2684);
						if (state.failed) return ;

						}
						break;
					case 23 :
						{
						Match(input,COMPUTE,Follow._COMPUTE_in_identifierForCrosstab2690);
						if (state.failed) return ;

						}
						break;
					case 24 :
						{
						Match(input,CROSSTAB,Follow._CROSSTAB_in_identifierForCrosstab2696);
						if (state.failed) return ;

						}
						break;
					case 25 :
						{
						Match(input,REPORT,Follow._REPORT_in_identifierForCrosstab2702);
						if (state.failed) return ;

						}
						break;
					case 26 :
						{
						Match(input,TABLEBLOB,Follow._TABLEBLOB_in_identifierForCrosstab2708);
						if (state.failed) return ;

						}
						break;
					case 27 :
						{
						Match(input,EXPORT,Follow._EXPORT_in_identifierForCrosstab2714);
						if (state.failed) return ;

						}
						break;
					case 28 :
						{
						Match(input,TREEFIELD,Follow._TREEFIELD_in_identifierForCrosstab2720);
						if (state.failed) return ;

						}
						break;
					case 29 :
						{
						Match(input,TYPE,Follow._TYPE_in_identifierForCrosstab2726);
						if (state.failed) return ;

						}
						break;
					case 30 :
						{
						Match(input,NAME,Follow._NAME_in_identifierForCrosstab2732);
						if (state.failed) return ;

						}
						break;
					case 31 :
						{
						Match(input,ARGUMENTS,Follow._ARGUMENTS_in_identifierForCrosstab2738);
						if (state.failed) return ;

						}
						break;
					case 32 :
						{
						Match(input,INSERT,Follow._INSERT_in_identifierForCrosstab2744);
						if (state.failed) return ;

						}
						break;
					case 33 :
						{
						Match(input,UPDATE,Follow._UPDATE_in_identifierForCrosstab2750);
						if (state.failed) return ;

						}
						break;
					case 34 :
						{
						Match(input,DELETE,Follow._DELETE_in_identifierForCrosstab2756);
						if (state.failed) return ;

						}
						break;
					case 35 :
						{
						Match(input,METHOD,Follow._METHOD_in_identifierForCrosstab2762);
						if (state.failed) return ;

						}
						break;
					case 36 :
						{
						Match(input,BY,Follow._BY_in_identifierForCrosstab2768);
						if (state.failed) return ;

						}
						break;
					case 37 :
						{
						Match(input,IdField,Follow._IdField_in_identifierForCrosstab2774);
						if (state.failed) return ;

						}
						break;
					case 38 :
						{
						Match(input,ACTION,Follow._ACTION_in_identifierForCrosstab2780);
						if (state.failed) return ;

						}
						break;
					case 39 :
						{
						// DATAOBJECT and NEST_ARGUMENTS are the two keywords this rule accepts
						// that identifierForReport does not.
						Match(input,DATAOBJECT,Follow._DATAOBJECT_in_identifierForCrosstab2798);
						if (state.failed) return ;

						}
						break;
					case 40 :
						{
						Match(input,NEST_ARGUMENTS,Follow._NEST_ARGUMENTS_in_identifierForCrosstab2804);
						if (state.failed) return ;

						}
						break;
					case 41 :
						{
						Match(input,TEMPLATE,Follow._TEMPLATE_in_identifierForCrosstab2810);
						if (state.failed) return ;

						}
						break;
					case 42 :
						{
						Match(input,LEVEL,Follow._LEVEL_in_identifierForCrosstab2816);
						if (state.failed) return ;

						}
						break;

						}
					}
					catch (RecognitionException re) 
					{
					// ReportError records the problem, and Recover skips input using the pushed
					// follow sets, so the caller continues from a resynchronized position.
					ReportError(re);
					Recover(input,re);
					}
					finally 
					{
					}
					// The rule yields no value; its only effect is the tokens it consumed.
					return ;
				}
				finally 
				{
					// Runs on every exit, including the early returns after a failed sub-call.
					LeaveRule("identifierForCrosstab", 27);
				}
			}

			// $ANTLR start "paramForReport"
			[GrammarRule("paramForReport")]
			private VEParserItemBase paramForReport()
			{
				// Parses one attribute of the form name = value and returns the item built from
				// it, or null when no item was built.
				EnterRule("paramForReport", 28);

					// att stays null unless all three parts matched and the parser is not
					// backtracking. A null result therefore covers both a failed parse and a
					// successful speculative one.
					VEParserItemBase att = null;
				// These scopes carry the start and stop tokens of the name and the value, so
				// GetAttributeItem receives the token range of each part rather than a single
				// token.
				ParserRuleReturnScope<IToken>  attName = default(ParserRuleReturnScope<IToken> );
				ParserRuleReturnScope<IToken>  attValue = default(ParserRuleReturnScope<IToken> );
				try
				{
					{
					// The name may be dotted, for example NAME . NUMBER, and comes back as one
					// scope spanning all of its tokens.
					PushFollow(DataWindowParser.Follow._paramForReportName_in_paramForReport2837);
					attName = paramForReportName();
					PopFollow();

					if (state.failed) return att;
					// Name and value must be separated by Equals_Operator; any other token here is
					// a mismatch.
					Match(input,Equals_Operator,Follow._Equals_Operator_in_paramForReport2844);
					if (state.failed) return att;
					// paramValue also returns a scope, which is passed as it stands to
					// GetAttributeItem as the value range.
					PushFollow(DataWindowParser.Follow._paramValue_in_paramForReport2853);
					attValue = paramValue();
					PopFollow();

					if (state.failed) return att;
					// Building the item is skipped while backtracking, because the tokens of a
					// speculative pass may be rewound and parsed again along another path.
					if ( state.backtracking == 0 ) {
					 att = GetAttributeItem(attName, attValue); 
					}

					}

				}
				catch (RecognitionException re) 
				{
				// Because att is assigned only as the last step, any recognition error leaves it
				// null after recovery, so callers must accept a null item.
				ReportError(re);
				Recover(input,re);
				}
				finally 
				{
					LeaveRule("paramForReport", 28);
				}
				// Returned after LeaveRule has run, so the rule trace is closed whichever path was
				// taken.
				return att;

			}

			// $ANTLR start "paramForReportName"
			[GrammarRule("paramForReportName")]
			private ParserRuleReturnScope<IToken>  paramForReportName()
			{
				// Reads a possibly dotted parameter name and returns a scope whose Start and Stop
				// tokens bracket every segment it consumed.
				EnterRule("paramForReportName", 29);

					// A new scope is created on each call, so each parameter name gets its own
					// Start and Stop.
					ParserRuleReturnScope<IToken>  retval = new ParserRuleReturnScope<IToken>();
					// Start is taken before anything is consumed, so it is the first token of the
					// name.
					retval.Start = input.LT(1);

				try
				{
					{
					// The first segment has three forms: a keyword or identifier through
					// identifierForReport, a ThreeD token, or a NUMBER token.
					int alt131 = 3;
					try
					{
						alt131 = input.LA(1);
					}
					finally
					{
					}
					switch (alt131)
					{
					// This list is exactly the set of tokens that identifierForReport's own switch
					// accepts; the token is tested here and again inside that rule, so a change to
					// one list must be mirrored in the other.
					case LEVEL:
					case TEMPLATE:
					case METHOD:
					case NAME:
					case TYPE:
					case SOURCENAMES:
					case VALUES:
					case ROWS:
					case COLUMNS:
					case ACTION:
					case IdField:
					case BY:
					case UPDATE:
					case INSERT:
					case ARGUMENTS:
					case TABLEBLOB:
					case TREEFIELD:
					case EXPORT:
					case FOOTER:
					case COLUMN:
					case CROSSTAB:
					case COMPUTE:
					case BUTTON:
					case BITMAP:
					case GROUP:
					case DATA:
					case TABLE:
					case OLE:
					case GRAPH:
					case GROUPBOX:
					case ELLIPSE:
					case OVAL:
					case LINE:
					case ROUNDRECTANGLE:
					case RECTANGLE:
					case TEXT:
					case DETAIL:
					case SUMMARY:
					case HEADER:
					case REPORT:
					case DATAWINDOW:
					case RELEASE:
					case DELETE:
					case 48:
						{
						alt131 = 1;
						}
						break;
					case ThreeD:
						{
						alt131 = 2;
						}
						break;
					case NUMBER:
						{
						alt131 = 3;
						}
						break;
					// A name that starts with any other token, including DATAOBJECT or
					// NEST_ARGUMENTS, has no valid first segment.
					default:
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae15 = new NoViableAltException("", 36, 0, input);
						throw nvae15;
					}
						switch (alt131) 
						{
					// Branch 1 delegates to identifierForReport, which re-reads the same lookahead
					// token to pick its keyword.
					case 1 :
						{
						PushFollow(DataWindowParser.Follow._identifierForReport_in_paramForReportName2875);
						identifierForReport();
						PopFollow();

						if (state.failed) return retval;

						}
						break;
					case 2 :
						{
						// ThreeD and NUMBER are accepted as whole first segments, so a name can
						// begin with either of these tokens.
						Match(input,ThreeD,Follow._ThreeD_in_paramForReportName2879); 
						if (state.failed) return retval;


						}
						break;
					case 3 :
						{
						Match(input,NUMBER,Follow._NUMBER_in_paramForReportName2883); 
						if (state.failed) return retval;


						}
						break;

						}

						// Zero or more trailing segments follow, each introduced by DOT; a name
						// with no DOT ends after its first segment.
						try
						{
							while (true)
							{
								// alt134 becomes 1 only when the next token is DOT; any other
								// token leaves it at 2, and the loop exits without consuming that
								// token.
								int alt134 = 2;
								try
								{
									int LA134_0 = input.LA(1);

									if ((LA134_0 == DOT))
									{
										alt134 = 1;
									}


								}
								finally
								{
								}
								if (alt134 != 1)
								{
									break;
								}
								{
								// The DOT is consumed before the segment is examined. A DOT with
								// no valid segment after it therefore fails in the switch below
								// rather than ending the loop.
								Match(input,DOT,Follow._DOT_in_paramForReportName2890); 
								if (state.failed) return retval;

								// Later segments accept every first-segment token plus DATAOBJECT
								// and NEST_ARGUMENTS, and they are parsed by identifierAll rather
								// than identifierForReport.
								int alt133 = 3;
								try
								{
									alt133 = input.LA(1);
								}
								finally
								{
								}
								switch (alt133)
								{
								case LEVEL:
								case TEMPLATE:
								case METHOD:
								case NAME:
								case TYPE:
								case SOURCENAMES:
								case VALUES:
								case ROWS:
								case COLUMNS:
								case ACTION:
								case IdField:
								case BY:
								case UPDATE:
								case INSERT:
								case ARGUMENTS:
								case TABLEBLOB:
								case TREEFIELD:
								case EXPORT:
								case FOOTER:
								case COLUMN:
								case CROSSTAB:
								case COMPUTE:
								case BUTTON:
								case BITMAP:
								case GROUP:
								case DATA:
								case TABLE:
								case OLE:
								case GRAPH:
								case GROUPBOX:
								case ELLIPSE:
								case OVAL:
								case LINE:
								case ROUNDRECTANGLE:
								case RECTANGLE:
								case TEXT:
								case DETAIL:
								case SUMMARY:
								case HEADER:
								case REPORT:
								case DATAWINDOW:
								case RELEASE:
								case DELETE:
								// These two cases let a later segment, but not the first, be
								// DATAOBJECT or NEST_ARGUMENTS. For example, NAME . DATAOBJECT
								// passes, while DATAOBJECT . NAME fails at the first switch.
								case DATAOBJECT:
								case NEST_ARGUMENTS:
								case 48:
									{
									alt133 = 1;
									}
									break;
								case ThreeD:
									{
									alt133 = 2;
									}
									break;
								case NUMBER:
									{
									alt133 = 3;
									}
									break;
								default:
									if (state.backtracking > 0) {state.failed = true; return retval;}
									NoViableAltException nvae16 = new NoViableAltException("", 37, 0, input);
									throw nvae16;
								}
									// Each pass of the loop consumes one segment and then looks
									// for another DOT.
									switch (alt133) 
									{
								case 1 :
									{
									// The keyword or identifier segment is parsed by
									// identifierAll, with this rule's follow set pushed for
									// recovery.
									PushFollow(DataWindowParser.Follow._identifierAll_in_paramForReportName2893);
									identifierAll();
									PopFollow();

									if (state.failed) return retval;

									}
									break;
								case 2 :
									{
									Match(input,ThreeD,Follow._ThreeD_in_paramForReportName2897); 
									if (state.failed) return retval;


									}
									break;
								case 3 :
									{
									Match(input,NUMBER,Follow._NUMBER_in_paramForReportName2901); 
									if (state.failed) return retval;


									}
									break;

									}


								}
							}


						}
						finally 
						{
						}

						// LT(-1) is the last token consumed, so for NAME . NUMBER the scope runs
						// from NAME to NUMBER.
						retval.Stop = input.LT(-1);
					}

				}
				catch (RecognitionException re) 
				{
				// On this path only Start has been assigned, since the Stop assignment lies inside
				// the try that was left.
				ReportError(re);
				Recover(input,re);
				}
				finally 
				{
					LeaveRule("paramForReportName", 29);
				}
				// The scope is returned even after a backtracking failure, so callers must test
				// state.failed rather than the scope.
				return retval;

			}

			// $ANTLR start "identifierForReport"
			[GrammarRule("identifierForReport")]
			private void identifierForReport()
			{
				// Paired with LeaveRule in the outer finally under rule index 30.
				EnterRule("identifierForReport", 30);
				try
				{

				try
				{
					// Uses the same single-token dispatch as identifierForCrosstab but with 44
					// branches: COLUMNS, ROWS, VALUES and SOURCENAMES are added, and DATAOBJECT
					// and NEST_ARGUMENTS are absent.
					int alt135 = 44;
					try
					{
						alt135 = input.LA(1);
					}
					finally
					{
					}
					switch (alt135)
					{
					// Token type 48 is again the only case that delegates to identifier.
					case 48:
						{
						alt135 = 1;
						}
						break;
					case RELEASE:
						{
						alt135 = 2;
						}
						break;
					case DATAWINDOW:
						{
						alt135 = 3;
						}
						break;
					case HEADER:
						{
						alt135 = 4;
						}
						break;
					case SUMMARY:
						{
						alt135 = 5;
						}
						break;
					case FOOTER:
						{
						alt135 = 6;
						}
						break;
					case DETAIL:
						{
						alt135 = 7;
						}
						break;
					case TEXT:
						{
						alt135 = 8;
						}
						break;
					case RECTANGLE:
						{
						alt135 = 9;
						}
						break;
					case ROUNDRECTANGLE:
						{
						alt135 = 10;
						}
						break;
					case LINE:
						{
						alt135 = 11;
						}
						break;
					case OVAL:
						{
						alt135 = 12;
						}
						break;
					case ELLIPSE:
						{
						alt135 = 13;
						}
						break;
					case GRAPH:
						{
						alt135 = 14;
						}
						break;
					case GROUPBOX:
						{
						alt135 = 15;
						}
						break;
					case OLE:
						{
						alt135 = 16;
						}
						break;
					case TABLE:
						{
						alt135 = 17;
						}
						break;
					case DATA:
						{
						alt135 = 18;
						}
						break;
					case GROUP:
						{
						alt135 = 19;
						}
						break;
					case BITMAP:
						{
						alt135 = 20;
						}
						break;
					case COLUMN:
						{
						alt135 = 21;
						}
						break;
					case BUTTON:
						{
						alt135 = 22;
						}
						break;
					case COMPUTE:
						{
						alt135 = 23;
						}
						break;
					case CROSSTAB:
						{
						alt135 = 24;
						}
						break;
					case REPORT:
						{
						alt135 = 25;
						}
						break;
					case TABLEBLOB:
						{
						alt135 = 26;
						}
						break;
					case EXPORT:
						{
						alt135 = 27;
						}
						break;
					case TREEFIELD:
						{
						alt135 = 28;
						}
						break;
					case TYPE:
						{
						alt135 = 29;
						}
						break;
					case NAME:
						{
						alt135 = 30;
						}
						break;
					case ARGUMENTS:
						{
						alt135 = 31;
						}
						break;
					case INSERT:
						{
						alt135 = 32;
						}
						break;
					case UPDATE:
						{
						alt135 = 33;
						}
						break;
					case DELETE:
						{
						alt135 = 34;
						}
						break;
					case METHOD:
						{
						alt135 = 35;
						}
						break;
					case BY:
						{
						alt135 = 36;
						}
						break;
					case IdField:
						{
						alt135 = 37;
						}
						break;
					case ACTION:
						{
						alt135 = 38;
						}
						break;
					// The four tokens from COLUMNS to SOURCENAMES take branches 39 to 42, which
					// moves TEMPLATE and LEVEL to 43 and 44; both switches must keep these numbers
					// in step.
					case COLUMNS:
						{
						alt135 = 39;
						}
						break;
					case ROWS:
						{
						alt135 = 40;
						}
						break;
					case VALUES:
						{
						alt135 = 41;
						}
						break;
					case SOURCENAMES:
						{
						alt135 = 42;
						}
						break;
					case TEMPLATE:
						{
						alt135 = 43;
						}
						break;
					case LEVEL:
						{
						alt135 = 44;
						}
						break;
					default:
						// While backtracking, an unmatched token only sets state.failed, so
						// paramForReportName returns at its next failure check.
						if (state.backtracking > 0) {state.failed = true; return ;}
						// Outside backtracking, the unmatched token raises NoViableAltException,
						// which the catch at the end of this rule handles.
						NoViableAltException nvae17 = new NoViableAltException("", 39, 0, input);
						throw nvae17;
					}
						// Each branch consumes exactly one keyword token or one identifier
						// construct; nothing is built or returned.
						switch (alt135) 
						{
					case 1 :
						{
						PushFollow(DataWindowParser.Follow._identifier_in_identifierForReport2918);
						identifier();
						PopFollow();

						if (state.failed) return ;

						}
						break;
					case 2 :
						{
						Match(input,RELEASE,Follow._RELEASE_in_identifierForReport2924);
						if (state.failed) return ;

						}
						break;
					case 3 :
						{
						Match(input,DATAWINDOW,Follow._DATAWINDOW_in_identifierForReport2930);
						if (state.failed) return ;

						}
						break;
					case 4 :
						{
						Match(input,HEADER,Follow._HEADER_in_identifierForReport2936);
						if (state.failed) return ;

						}
						break;
					case 5 :
						{
						Match(input,SUMMARY,Follow._SUMMARY_in_identifierForReport2942);
						if (state.failed) return ;

						}
						break;
					case 6 :
						{
						Match(input,FOOTER,Follow._FOOTER_in_identifierForReport2948);
						if (state.failed) return ;

						}
						break;
					case 7 :
						{
						Match(input,DETAIL,Follow._DETAIL_in_identifierForReport2954);
						if (state.failed) return ;

						}
						break;
					case 8 :
						{
						Match(input,TEXT,Follow._TEXT_in_identifierForReport2960);
						if (state.failed) return ;

						}
						break;
					case 9 :
						{
						Match(input,RECTANGLE,Follow._RECTANGLE_in_identifierForReport2966);
						if (state.failed) return ;

						}
						break;
					case 10 :
						{
						Match(input,ROUNDRECTANGLE,Follow._ROUNDRECTANGLE_in_identifierForReport2972);
						if (state.failed) return ;

						}
						break;
					case 11 :
						{
						Match(input,LINE,Follow._LINE_in_identifierForReport2978);
						if (state.failed) return ;

						}
						break;
					case 12 :
						{
						Match(input,OVAL,Follow._OVAL_in_identifierForReport2984);
						if (state.failed) return ;

						}
						break;
					case 13 :
						{
						Match(input,ELLIPSE,Follow._ELLIPSE_in_identifierForReport2990);
						if (state.failed) return ;

						}
						break;
					case 14 :
						{
						Match(input,GRAPH,Follow._GRAPH_in_identifierForReport2996);
						if (state.failed) return ;

						}
						break;
					case 15 :
						{
						Match(input,GROUPBOX,Follow._GROUPBOX_in_identifierForReport3002);
						if (state.failed) return ;

						}
						break;
					case 16 :
						{
						Match(input,OLE,Follow._OLE_in_identifierForReport3008);
						if (state.failed) return ;

						}
						break;
					case 17 :
						{
						Match(input,TABLE,Follow._TABLE_in_identifierForReport3014);
						if (state.failed) return ;

						}
						break;
					case 18 :
						{
						Match(input,DATA,Follow._DATA_in_identifierForReport3020);
						if (state.failed) return ;

						}
						break;
					case 19 :
						{
						Match(input,GROUP,Follow._GROUP_in_identifierForReport3026);
						if (state.failed) return ;

						}
						break;
					case 20 :
						{
						Match(input,BITMAP,Follow._BITMAP_in_identifierForReport3032);
						if (state.failed) return ;

						}
						break;
					case 21 :
						{
						Match(input,COLUMN,Follow._COLUMN_in_identifierForReport3038);
						if (state.failed) return ;

						}
						break;
					case 22 :
						{
						Match(input,BUTTON,Follow._BUTTON_in_identifierForReport3044);
						if (state.failed) return ;

						}
						break;
					case 23 :
						{
						Match(input,COMPUTE,Follow._COMPUTE_in_identifierForReport3050);
						if (state.failed) return ;

						}
						break;
					case 24 :
						{
						Match(input,CROSSTAB,Follow._CROSSTAB_in_identifierForReport3056);
						if (state.failed) return ;

						}
						break;
					case 25 :
						{
						Match(input,REPORT,Follow._REPORT_in_identifierForReport3062);
						if (state.failed) return ;

						}
						break;
					case 26 :
						{
						Match(input,TABLEBLOB,Follow._TABLEBLOB_in_identifierForReport3068);
						if (state.failed) return ;

						}
						break;
					case 27 :
						{
						Match(input,EXPORT,Follow._EXPORT_in_identifierForReport3074);
						if (state.failed) return ;

						}
						break;
					case 28 :
						{
						Match(input,TREEFIELD,Follow._TREEFIELD_in_identifierForReport3080);
						if (state.failed) return ;

						}
						break;
					case 29 :
						{
						Match(input,TYPE,Follow._TYPE_in_identifierForReport3086);
						if (state.failed) return ;

						}
						break;
					case 30 :
						{
						Match(input,NAME,Follow._NAME_in_identifierForReport3092);
						if (state.failed) return ;

						}
						break;
					case 31 :
						{
						Match(input,ARGUMENTS,Follow._ARGUMENTS_in_identifierForReport3098);
						if (state.failed) return ;

						}
						break;
					case 32 :
						{
						Match(input,INSERT,Follow._INSERT_in_identifierForReport3104);
						if (state.failed) return ;

						}
						break;
					case 33 :
						{
						Match(input,UPDATE,Follow._UPDATE_in_identifierForReport3110);
						if (state.failed) return ;

						}
						break;
					case 34 :
						{
						Match(input,DELETE,Follow._DELETE_in_identifierForReport3116);
						if (state.failed) return ;

						}
						break;
					case 35 :
						{
						Match(input,METHOD,Follow._METHOD_in_identifierForReport3122);
						if (state.failed) return ;

						}
						break;
					case 36 :
						{
						Match(input,BY,Follow._BY_in_identifierForReport3128);
						if (state.failed) return ;

						}
						break;
					case 37 :
						{
						Match(input,IdField,Follow._IdField_in_identifierForReport3134);
						if (state.failed) return ;

						}
						break;
					case 38 :
						{
						Match(input,ACTION,Follow._ACTION_in_identifierForReport3140);
						if (state.failed) return ;

						}
						break;
					case 39 :
						{
						Match(input,COLUMNS,Follow._COLUMNS_in_identifierForReport3146);
						if (state.failed) return ;

						}
						break;
					case 40 :
						{
						Match(input,ROWS,Follow._ROWS_in_identifierForReport3152);
						if (state.failed) return ;

						}
						break;
					case 41 :
						{
						Match(input,VALUES,Follow._VALUES_in_identifierForReport3158);
						if (state.failed) return ;

						}
						break;
					case 42 :
						{
						Match(input,SOURCENAMES,Follow._SOURCENAMES_in_identifierForReport3164);
						if (state.failed) return ;

						}
						break;
					case 43 :
						{
						Match(input,TEMPLATE,Follow._TEMPLATE_in_identifierForReport3176);
						if (state.failed) return ;

						}
						break;
					case 44 :
						{
						Match(input,LEVEL,Follow._LEVEL_in_identifierForReport3182);
						if (state.failed) return ;

						}
						break;

						}
					}
					catch (RecognitionException re) 
					{
					// The error is reported and the input resynchronized here, so
					// paramForReportName continues afterwards without state.failed being set.
					ReportError(re);
					Recover(input,re);
					}
					finally 
					{
					}
					return ;
				}
				finally 
				{
					// Closes the rule trace on every exit path, including the early returns after
					// a failed match.
					LeaveRule("identifierForReport", 30);
				}
			}
	}
}
