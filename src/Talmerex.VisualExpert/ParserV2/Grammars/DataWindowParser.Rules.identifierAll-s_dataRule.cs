/*
 * Recognizes nested value expressions in a token stream. s_dataRule reads one scalar, then an
 * optional Equals_Operator followed by another dataRule. The scalar is a DQUOTED_STRING through
 * chain, a NUMBER, or one of identifierAll's tokens. dataRule either hands off to s_dataRule or
 * reads a parenthesised list of one or more dataRule elements, so assignments and lists nest to
 * any depth through mutual recursion. Each rule picks its branch from one token of lookahead and
 * consumes tokens with Match. While backtracking, a failure sets state.failed and returns instead
 * of throwing, so every caller checks that flag after each sub-call.
 */
using System.Linq;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;


using System.Text.RegularExpressions;


namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System.Text.RegularExpressions;
	using System.Diagnostics.CodeAnalysis;

	using System.CodeDom.Compiler;

	/// <summary>
	/// Grammar used to analyze the generation code from a .srd file
	/// </summary>
	public partial class DataWindowParser : BaseParser
	{
		#region Rules

		// $ANTLR start "identifierAll"
		// DataWindowParser.g:1:1: identifierAll : ( identifier | 'RELEASE' | 'DATAWINDOW' | 'HEADER' | 'SUMMARY' | 'FOOTER'
        // | 'DETAIL' | 'TEXT' | 'RECTANGLE' | 'ROUNDRECTANGLE' | 'LINE' | 'OVAL' | 'ELLIPSE' | 'GRAPH' | 'GROUPBOX' | 'OLE' | 'TABLE' | 'DATA' | 'GROUP' | 'BITMAP' | 'COLUMN' | 'BUTTON' | 'COMPUTE' | 'CROSSTAB' | 'REPORT' | 'TABLEBLOB' | 'EXPORT' | 'TREEFIELD' | 'TYPE' | 'NAME' | 'ARGUMENTS' | 'INSERT' | 'UPDATE' | 'DELETE' | 'METHOD' | 'BY' | IdField | 'ACTION' | 'COLUMNS' | 'ROWS' | 'VALUES' | 'SOURCENAMES' | 'DATAOBJECT' | 'NEST_ARGUMENTS' | 'TEMPLATE' | 'LEVEL' );
		[GrammarRule("identifierAll")]
		private ParserRuleReturnScope<IToken> identifierAll()
		{
			// Paired with LeaveRule in the finally block, so the two stay balanced on every exit
			// path, including the early returns inside try.
			EnterRule("identifierAll", 37);

			// The scope records the span of this match: Start is the first lookahead token, and
			// Stop is set only once a branch has fully matched.
			ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
			retval.Start = input.LT(1);

			try
			{
				// Every non-default case overwrites this starting value, and the default case
				// returns or throws, so the starting value never reaches the dispatch switch
				// below.
				int alt37 = HEADER;

				// The choice rests on one token of lookahead; LA only inspects the token and does
				// not consume it.
				switch (input.LA(1))
				{
				
				// Token type 48 is the only lookahead that delegates to the identifier rule; every
				// other case stands for one token that is matched directly.
				case 48:
				{
					alt37 = 1;
				}
				break;

				case RELEASE:
				{
					alt37 = 2;
				}
				break;

				case DATAWINDOW:
				{
					alt37 = 3;
				}
				break;

				case HEADER:
				{
					alt37 = 4;
				}
				break;

				case SUMMARY:
				{
					alt37 = 5;
				}
				break;

				case FOOTER:
				{
					alt37 = 6;
				}
				break;

				case DETAIL:
				{
					alt37 = 7;
				}
				break;

				case TEXT:
				{
					alt37 = 8;
				}
				break;

				case RECTANGLE:
				{
					alt37 = 9;
				}
				break;

				case ROUNDRECTANGLE:
				{
					alt37 = BUTTON;
				}
				break;

				case LINE:
				{
					alt37 = BY;
				}
				break;

				case OVAL:
				{
					alt37 = C;
				}
				break;

				case ELLIPSE:
				{
					alt37 = COLON;
				}
				break;

				case GRAPH:
				{
					alt37 = COLUMN;
				}
				break;

				case GROUPBOX:
				{
					alt37 = COLUMNS;
				}
				break;

				case OLE:
				{
					alt37 = COMMA;
				}
				break;

				case TABLE:
				{
					alt37 = COMMENT;
				}
				break;

				case DATA:
				{
					alt37 = COMPUTE;
				}
				break;

				case GROUP:
				{
					alt37 = CROSSTAB;
				}
				break;

				// Token types 9, 6 and 5 appear as literals here, and the matching branches below
				// pass the same literals to Match, so both places must change together.
				case 9:
				{
					alt37 = D;
				}
				break;

				case COLUMN:
				{
					alt37 = DASH;
				}
				break;

				case BUTTON:
				{
					alt37 = DATA;
				}
				break;

				case COMPUTE:
				{
					alt37 = DATAOBJECT;
				}
				break;

				case CROSSTAB:
				{
					alt37 = DATAWINDOW;
				}
				break;

				case REPORT:
				{
					alt37 = DELETE;
				}
				break;

				case TABLEBLOB:
				{
					alt37 = DETAIL;
				}
				break;

				case EXPORT:
				{
					alt37 = DIGIT;
				}
				break;

				case TREEFIELD:
				{
					alt37 = DOT;
				}
				break;

				case TYPE:
				{
					alt37 = DOT3D;
				}
				break;

				case NAME:
				{
					alt37 = DQUOTED_STRING;
				}
				break;

				case 6:
				{
					alt37 = E;
				}
				break;

				case INSERT:
				{
					alt37 = ELLIPSE;
				}
				break;

				case UPDATE:
				{
					alt37 = EXPORT;
				}
				break;

				case DELETE:
				{
					alt37 = EXPORT_HEADER;
				}
				break;

				case METHOD:
				{
					alt37 = E_DOUBLE_QUOTE;
				}
				break;

				case BY:
				{
					alt37 = E_SINGLE_QUOTE;
				}
				break;

				case IdField:
				{
					alt37 = E_TILDE;
				}
				break;

				case 5:
				{
					alt37 = Equals_Operator;
				}
				break;

				case COLUMNS:
				{
					alt37 = F;
				}
				break;

				case ROWS:
				{
					alt37 = FOOTER;
				}
				break;

				case VALUES:
				{
					alt37 = G;
				}
				break;

				case SOURCENAMES:
				{
					alt37 = GRAPH;
				}
				break;

				case DATAOBJECT:
				{
					alt37 = GROUP;
				}
				break;

				case NEST_ARGUMENTS:
				{
					alt37 = GROUPBOX;
				}
				break;

				case TEMPLATE:
				{
					alt37 = H;
				}
				break;

				case LEVEL:
				{
					alt37 = HEADER;
				}
				break;

				
				// Any token outside the 46 types listed above lands here, including DQUOTED_STRING
				// and NUMBER, which s_dataRule handles before ever calling this rule.
				default:
					// While backtracking, the caller is only probing whether this input fits, so
					// the rule sets the shared failed flag and returns instead of raising an
					// error.
					if (state.backtracking > 0) { state.failed = true; return retval; }
					// Outside backtracking, the exception is caught by this rule's own catch
					// block, which reports it and resynchronizes, so the method returns with Stop
					// never assigned.
					NoViableAltException nvae =
						new NoViableAltException("", 54, 0, input);

					throw nvae;

			}

				// Consumes the token chosen above; each branch returns at once if its match failed
				// while backtracking, so Stop is not set for a failed attempt.
				switch (alt37)
				{
					case 1:
						//DataWindowParser.g:15:4: identifier
					{
						// Pushes this call site's follow set so that error recovery inside
						// identifier knows which tokens may come next; PopFollow must run
						// afterwards to keep the stack balanced.
						PushFollow(Follow._identifier_in_identifierAll4001);
						identifier();
						PopFollow();

						// This flag is set only on the backtracking path; otherwise a failure
						// inside identifier has already been reported and recovered there.
						if (state.failed) return retval;

					}
					break;
					case 2:
						//DataWindowParser.g:15:17: 'RELEASE'
					{
						Match(input, RELEASE, Follow._RELEASE_in_identifierAll4007);
						if (state.failed) return retval;

					}
					break;
					case 3:
						//DataWindowParser.g:15:29: 'DATAWINDOW'
					{
						Match(input, DATAWINDOW, Follow._DATAWINDOW_in_identifierAll4013);
						if (state.failed) return retval;

					}
					break;
					case 4:
						//DataWindowParser.g:15:43: 'HEADER'
					{
						Match(input, HEADER, Follow._HEADER_in_identifierAll4019);
						if (state.failed) return retval;

					}
					break;
					case 5:
						//DataWindowParser.g:15:54: 'SUMMARY'
					{
						Match(input, SUMMARY, Follow._SUMMARY_in_identifierAll4025);
						if (state.failed) return retval;

					}
					break;
					case 6:
						//DataWindowParser.g:15:65: 'FOOTER'
					{
						Match(input, FOOTER, Follow._FOOTER_in_identifierAll4031);
						if (state.failed) return retval;

					}
					break;
					case 7:
						//DataWindowParser.g:15:75: 'DETAIL'
					{
						Match(input, DETAIL, Follow._DETAIL_in_identifierAll4037);
						if (state.failed) return retval;

					}
					break;
					case 8:
						//DataWindowParser.g:15:85: 'TEXT'
					{
						Match(input, TEXT, Follow._TEXT_in_identifierAll4043);
						if (state.failed) return retval;

					}
					break;
					case 9:
						//DataWindowParser.g:15:94: 'RECTANGLE'
					{
						Match(input, RECTANGLE, Follow._RECTANGLE_in_identifierAll4049);
						if (state.failed) return retval;

					}
					break;
					case 10:
						//DataWindowParser.g:15:108: 'ROUNDRECTANGLE'
					{
						Match(input, ROUNDRECTANGLE, Follow._ROUNDRECTANGLE_in_identifierAll4055);
						if (state.failed) return retval;

					}
					break;
					case 11:
						//DataWindowParser.g:15:127: 'LINE'
					{
						Match(input, LINE, Follow._LINE_in_identifierAll4061);
						if (state.failed) return retval;

					}
					break;
					case 12:
						//DataWindowParser.g:15:136: 'OVAL'
					{
						Match(input, OVAL, Follow._OVAL_in_identifierAll4067);
						if (state.failed) return retval;

					}
					break;
					case 13:
						//DataWindowParser.g:15:145: 'ELLIPSE'
					{
						Match(input, ELLIPSE, Follow._ELLIPSE_in_identifierAll4073);
						if (state.failed) return retval;

					}
					break;
					case 14:
						//DataWindowParser.g:15:157: 'GRAPH'
					{
						Match(input, GRAPH, Follow._GRAPH_in_identifierAll4079);
						if (state.failed) return retval;

					}
					break;
					case 15:
						//DataWindowParser.g:15:167: 'GROUPBOX'
					{
						Match(input, GROUPBOX, Follow._GROUPBOX_in_identifierAll4085);
						if (state.failed) return retval;

					}
					break;
					case 16:
						//DataWindowParser.g:15:179: 'OLE'
					{
						Match(input, OLE, Follow._OLE_in_identifierAll4091);
						if (state.failed) return retval;

					}
					break;
					case 17:
						//DataWindowParser.g:15:188: 'TABLE'
					{
						Match(input, TABLE, Follow._TABLE_in_identifierAll4097);
						if (state.failed) return retval;

					}
					break;
					case 18:
						//DataWindowParser.g:15:198: 'DATA'
					{
						Match(input, DATA, Follow._DATA_in_identifierAll4103);
						if (state.failed) return retval;

					}
					break;
					case 19:
						//DataWindowParser.g:15:208: 'GROUP'
					{
						Match(input, GROUP, Follow._GROUP_in_identifierAll4109);
						if (state.failed) return retval;

					}
					break;
					case 20:
						//DataWindowParser.g:15:218: 'BITMAP'
					{
						// Matches by the literal token type 9, the same value the lookahead switch
						// tested for this alternative.
						Match(input, 9, Follow._BITMAP_in_identifierAll4115);
						if (state.failed) return retval;

					}
					break;
					case 21:
						//DataWindowParser.g:15:229: 'COLUMN'
					{
						Match(input, COLUMN, Follow._COLUMN_in_identifierAll4121);
						if (state.failed) return retval;

					}
					break;
					case 22:
						//DataWindowParser.g:15:240: 'BUTTON'
					{
						Match(input, BUTTON, Follow._BUTTON_in_identifierAll4127);
						if (state.failed) return retval;

					}
					break;
					case 23:
						//DataWindowParser.g:15:251: 'COMPUTE'
					{
						Match(input, COMPUTE, Follow._COMPUTE_in_identifierAll4133);
						if (state.failed) return retval;

					}
					break;
					case 24:
						//DataWindowParser.g:15:263: 'CROSSTAB'
					{
						Match(input, CROSSTAB, Follow._CROSSTAB_in_identifierAll4139);
						if (state.failed) return retval;

					}
					break;
					case 25:
						//DataWindowParser.g:15:275: 'REPORT'
					{
						Match(input, REPORT, Follow._REPORT_in_identifierAll4145);
						if (state.failed) return retval;

					}
					break;
					case 26:
						//DataWindowParser.g:15:285: 'TABLEBLOB'
					{
						Match(input, TABLEBLOB, Follow._TABLEBLOB_in_identifierAll4151);
						if (state.failed) return retval;

					}
					break;
					case 27:
						//DataWindowParser.g:15:298: 'EXPORT'
					{
						Match(input, EXPORT, Follow._EXPORT_in_identifierAll4157);
						if (state.failed) return retval;

					}
					break;
					case 28:
						//DataWindowParser.g:15:309: 'TREEFIELD'
					{
						Match(input, TREEFIELD, Follow._TREEFIELD_in_identifierAll4163);
						if (state.failed) return retval;

					}
					break;
					case 29:
						//DataWindowParser.g:15:322: 'TYPE'
					{
						Match(input, TYPE, Follow._TYPE_in_identifierAll4169);
						if (state.failed) return retval;

					}
					break;
					case 30:
						//DataWindowParser.g:15:332: 'NAME'
					{
						Match(input, NAME, Follow._NAME_in_identifierAll4175);
						if (state.failed) return retval;

					}
					break;
					case 31:
						//DataWindowParser.g:15:342: 'ARGUMENTS'
					{
						Match(input, 6, Follow._ARGUMENTS_in_identifierAll4181);
						if (state.failed) return retval;

					}
					break;
					case 32:
						//DataWindowParser.g:15:355: 'INSERT'
					{
						Match(input, INSERT, Follow._INSERT_in_identifierAll4187);
						if (state.failed) return retval;

					}
					break;
					case 33:
						//DataWindowParser.g:15:366: 'UPDATE'
					{
						Match(input, UPDATE, Follow._UPDATE_in_identifierAll4193);
						if (state.failed) return retval;

					}
					break;
					case 34:
						//DataWindowParser.g:15:377: 'DELETE'
					{
						Match(input, DELETE, Follow._DELETE_in_identifierAll4199);
						if (state.failed) return retval;

					}
					break;
					case 35:
						//DataWindowParser.g:15:388: 'METHOD'
					{
						Match(input, METHOD, Follow._METHOD_in_identifierAll4205);
						if (state.failed) return retval;

					}
					break;
					case 36:
						//DataWindowParser.g:15:399: 'BY'
					{
						Match(input, BY, Follow._BY_in_identifierAll4211);
						if (state.failed) return retval;

					}
					break;
					case 37:
						//DataWindowParser.g:15:406: IdField
					{
						Match(input, IdField, Follow._IdField_in_identifierAll4217);
						if (state.failed) return retval;

					}
					break;
					case 38:
						//DataWindowParser.g:15:414: 'ACTION'
					{
						Match(input, 5, Follow._ACTION_in_identifierAll4223);
						if (state.failed) return retval;

					}
					break;
					case 39:
						//DataWindowParser.g:15:424: 'COLUMNS'
					{
						Match(input, COLUMNS, Follow._COLUMNS_in_identifierAll4229);
						if (state.failed) return retval;

					}
					break;
					case 40:
						//DataWindowParser.g:15:435: 'ROWS'
					{
						Match(input, ROWS, Follow._ROWS_in_identifierAll4235);
						if (state.failed) return retval;

					}
					break;
					case 41:
						//DataWindowParser.g:15:444: 'VALUES'
					{
						Match(input, VALUES, Follow._VALUES_in_identifierAll4241);
						if (state.failed) return retval;

					}
					break;
					case 42:
						//DataWindowParser.g:15:455: 'SOURCENAMES'
					{
						Match(input, SOURCENAMES, Follow._SOURCENAMES_in_identifierAll4247);
						if (state.failed) return retval;

					}
					break;
					case 43:
						//DataWindowParser.g:15:469: 'DATAOBJECT'
					{
						Match(input, DATAOBJECT, Follow._DATAOBJECT_in_identifierAll4253);
						if (state.failed) return retval;

					}
					break;
					case 44:
						//DataWindowParser.g:15:483: 'NEST_ARGUMENTS'
					{
						Match(input, NEST_ARGUMENTS, Follow._NEST_ARGUMENTS_in_identifierAll4259);
						if (state.failed) return retval;

					}
					break;
					case 45:
						//DataWindowParser.g:15:502: 'TEMPLATE'
					{
						Match(input, TEMPLATE, Follow._TEMPLATE_in_identifierAll4265);
						if (state.failed) return retval;

					}
					break;
					case 46:
						//DataWindowParser.g:15:516: 'LEVEL'
					{
						Match(input, LEVEL, Follow._LEVEL_in_identifierAll4271);
						if (state.failed) return retval;

					}
					break;

				}
				// LT(-1) is the most recently consumed token, so Start and Stop now bracket the
				// single token or identifier this rule matched.
				retval.Stop = input.LT(-1);

			}
 			catch (RecognitionException re) 
			{
				// Reports the error and then skips input to a resynchronization point; the rule
				// returns normally, so callers keep parsing after a syntax error instead of
				// aborting.
				ReportError(re);
				Recover(input,re);
			}

			finally
			{
				// Runs after the catch and after any early return, so LeaveRule is always matched
				// with the EnterRule call above.
				LeaveRule("identifierAll", 37);
			}
			return retval;
		}
		// $ANTLR end "identifierAll"

		// $ANTLR start "chain"
		// DataWindowParser.g:17:1: chain : DQUOTED_STRING ;
		[GrammarRule("chain")]
		private ParserRuleReturnScope<IToken> chain()
		{
			EnterRule("chain", 38);

			ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
			retval.Start = input.LT(1);

			try
			{
				// DataWindowParser.g:17:7: ( DQUOTED_STRING )
				//DataWindowParser.g:18:2: DQUOTED_STRING
				{

				// Accepts exactly one DQUOTED_STRING token and does not inspect its content.
				Match(input, DQUOTED_STRING, Follow._DQUOTED_STRING_in_chain4286); 
				if (state.failed) return retval;

				}
				// Reached only on success; a failed match while backtracking returns before Stop
				// is set.
				retval.Stop = input.LT(-1);

			}
 			catch (RecognitionException re) 
			{
				// Same recovery as in identifierAll: the error is reported, input resynchronized,
				// and the rule returns normally.
				ReportError(re);
				Recover(input,re);
			}

			finally
			{
				LeaveRule("chain", 38);
			}
			return retval;
		}
		// $ANTLR end "chain"

		// $ANTLR start "dataRule"
		// DataWindowParser.g:20:1: dataRule : ( s_dataRule |t= Left_Paren( dataRule ( COMMA )? )+ Right_Paren );
		[GrammarRule("dataRule")]
		private void dataRule()
		{
			// Returns nothing, so callers learn of failure only through state.failed while
			// backtracking, or through the reporting done inside the catch block.
			EnterRule("dataRule", 39);

			try
			{
				// The default case returns or throws, so this starting value is always replaced
				// before the dispatch switch.
				int alt39 = 2;

				switch (input.LA(1))
				{
				
				// These 48 token types are exactly s_dataRule's start set: DQUOTED_STRING, NUMBER
				// and the 46 types identifierAll accepts. If identifierAll gains a token, this
				// list, the loop list below and s_dataRule's list must gain it too.
				case 5:
				case 6:
				case 9:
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
				case DQUOTED_STRING:
				case ELLIPSE:
				case 48:
				case EXPORT:
				case FOOTER:
				case GRAPH:
				case GROUP:
				case GROUPBOX:
				case HEADER:
				case IdField:
				case INSERT:
				case LEVEL:
				case LINE:
				case METHOD:
				case NAME:
				case NEST_ARGUMENTS:
				case NUMBER:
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
				case TYPE:
				case UPDATE:
				case VALUES:
				{
					alt39 = 1;
				}
				break;
				// An opening parenthesis is the only token that starts a list rather than a single
				// value.
				case Left_Paren:
				{
					alt39 = 2;
				}
				break;

				
				// For example, a stray Right_Paren or COMMA where a value is expected lands here,
				// since neither starts a value or a list.
				default:
					if (state.backtracking > 0) { state.failed = true; return; }
					NoViableAltException nvae =
						new NoViableAltException("", 57, 0, input);

					throw nvae;

			}

				switch (alt39)
				{
					case 1:
						//DataWindowParser.g:20:10: s_dataRule
					{
						PushFollow(Follow._s_dataRule_in_dataRule4298);
						s_dataRule();
						PopFollow();

						if (state.failed) return ;

					}
					break;
					case 2:
						//DataWindowParser.g:21:2: t= Left_Paren( dataRule ( COMMA )? )+ Right_Paren
					{
						// Consumes the opening parenthesis; the matching Right_Paren is required
						// after the loop.
						Match(input, Left_Paren, Follow._Left_Paren_in_dataRule4304);
						if (state.failed) return ;

						// DataWindowParser.g:21:15: ( dataRule ( COMMA )? )+
						int cnt38 = 0;
						// loop38 is cleared only by the default branch below. cnt38 counts
						// finished elements so that an empty list can be told apart from the end
						// of a non-empty one.
						bool loop38 = true;
						try
						{
							// Example with the tokens Left_Paren DQUOTED_STRING Equals_Operator
							// NUMBER COMMA NUMBER Right_Paren. The first element is the string,
							// whose s_dataRule sees '=' and recurses for NUMBER. The COMMA is
							// consumed and cnt38 becomes 1. The second NUMBER makes cnt38 2.
							// Right_Paren then leaves the loop.
							do
							{
								int alt38 = 2;

								// The loop's start set is the value start set plus Left_Paren, so
								// an element can itself be a nested list; any other token leaves
								// alt38 at 2 and ends or rejects the list.
								switch (input.LA(1))
								{
								case 5:
								case 6:
								case 9:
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
								case DQUOTED_STRING:
								case ELLIPSE:
								case 48:
								case EXPORT:
								case FOOTER:
								case GRAPH:
								case GROUP:
								case GROUPBOX:
								case HEADER:
								case IdField:
								case INSERT:
								case LEVEL:
								case LINE:
								case Left_Paren:
								case METHOD:
								case NAME:
								case NEST_ARGUMENTS:
								case NUMBER:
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
								case TYPE:
								case UPDATE:
								case VALUES:
								{
									alt38 = 1;
								}
								break;

								}

								switch (alt38)
								{
								case 1:
									//DataWindowParser.g:21:17: dataRule ( COMMA )?
								{
									// Recursion through dataRule lets each element be a scalar, an
									// assignment or another parenthesised list.
									PushFollow(Follow._dataRule_in_dataRule4307);
									dataRule();
									PopFollow();

									if (state.failed) return ;

									// DataWindowParser.g:21:26: ( COMMA )?
									int alt36 = 2;
									try
									{
										// The comma is optional, so both (NUMBER NUMBER) and a
										// trailing comma before Right_Paren are accepted.
										int LA36_1 = input.LA(1);

										if ((LA36_1 == COMMA))
										{
											alt36 = 1;
										}
									}
									finally
									{
									}


									switch (alt36)
									{
									case 1:
										//DataWindowParser.g:21:27: COMMA
									{
										Match(input, COMMA, Follow._COMMA_in_dataRule4309);
										if (state.failed) return ;

									}
									break;

									}


								}
								break;

								// Reached on the first token that cannot start another element,
								// normally the closing Right_Paren.
								default:
									// With at least one element parsed, the break leaves only this
									// switch, and clearing loop38 ends the do-while.
									if (cnt38 >= 1)
									{
										loop38 = false;
										break;
									}

										// An empty list such as Left_Paren Right_Paren reaches
										// this point with cnt38 at 0; while backtracking, it
										// simply fails.
										if (state.backtracking > 0) {state.failed = true; return ;}
										// Outside backtracking, the exception escapes the inner
										// try and is caught by this rule's catch block, which
										// reports and recovers.
										EarlyExitException eee = new EarlyExitException(56, input);

										throw eee;
								}

								// Counts the element just parsed, comma included if present.
								cnt38++;
							} while (loop38);

						}
						finally
						{
						}


						// The closing parenthesis must follow the last element; any other token
						// here raises a mismatch that the catch block handles.
						Match(input, Right_Paren, Follow._Right_Paren_in_dataRule4315);
						if (state.failed) return ;

					}
					break;

				}
			}
 			catch (RecognitionException re) 
			{
				// Recovery happens inside this recursion level, so an error in a nested list is
				// reported once and the outer levels keep parsing.
				ReportError(re);
				Recover(input,re);
			}

			finally
			{
				// Balanced with the EnterRule call on every exit, including exits from deep
				// recursion.
				LeaveRule("dataRule", 39);
			}
			return ;
		}
		// $ANTLR end "dataRule"

		// $ANTLR start "s_dataRule"
		// DataWindowParser.g:23:1: s_dataRule : ( chain | NUMBER | ( identifierAll ) ) ( Equals_Operator dataRule )? ;
		[GrammarRule("s_dataRule")]
		private void s_dataRule()
		{
			// Unlike identifierAll and chain, this rule keeps no return scope; the tokens it
			// consumes are not recorded as a span.
			EnterRule("s_dataRule", 40);

			try
			{
				// DataWindowParser.g:23:11: ( ( chain | NUMBER | ( identifierAll ) ) ( Equals_Operator dataRule )? )
				//DataWindowParser.g:24:2: ( chain | NUMBER | ( identifierAll ) ) ( Equals_Operator dataRule )?
				{
				// DataWindowParser.g:24:2: ( chain | NUMBER | ( identifierAll ) )
				int alt40 = 3;

				// DQUOTED_STRING and NUMBER are not among identifierAll's tokens, so the three
				// branches never compete for the same lookahead.
				switch (input.LA(1))
				{
				case DQUOTED_STRING:
				{
					alt40 = 1;
				}
				break;
				case NUMBER:
				{
					alt40 = 2;
				}
				break;
				// The same 46 token types that identifierAll's own switch accepts; identifierAll
				// then makes the finer choice among them.
				case 5:
				case 6:
				case 9:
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
				case 48:
				case EXPORT:
				case FOOTER:
				case GRAPH:
				case GROUP:
				case GROUPBOX:
				case HEADER:
				case IdField:
				case INSERT:
				case LEVEL:
				case LINE:
				case METHOD:
				case NAME:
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
				case TYPE:
				case UPDATE:
				case VALUES:
				{
					alt40 = 3;
				}
				break;

				
				// Reached for Left_Paren, for example, which dataRule routes elsewhere and so
				// never passes to this rule.
				default:
					if (state.backtracking > 0) { state.failed = true; return ; }
					NoViableAltException nvae =
						new NoViableAltException("", 58, 0, input);

					throw nvae;

			}

				// Exactly one scalar is consumed before the optional assignment part is
				// considered.
				switch (alt40)
				{
					case 1:
						//DataWindowParser.g:24:4: chain
					{
						PushFollow(Follow._chain_in_s_dataRule4334);
						chain();
						PopFollow();

						if (state.failed) return ;

					}
					break;
					case 2:
						//DataWindowParser.g:24:10: NUMBER
					{
						Match(input, NUMBER, Follow._NUMBER_in_s_dataRule4341);
						if (state.failed) return ;

					}
					break;
					case 3:
						//DataWindowParser.g:24:17: ( identifierAll )
					{
						//DataWindowParser.g:24:17: ( identifierAll )
						//DataWindowParser.g:24:18: identifierAll
						{
							// Delegating keeps the long keyword list in one place for matching,
							// while the start set above must still mirror it.
							PushFollow(Follow._identifierAll_in_s_dataRule4348);
							identifierAll();
							PopFollow();

							if (state.failed) return ;

						}


					}
					break;

				}

				// DataWindowParser.g:24:34: ( Equals_Operator dataRule )?
				int alt41 = 2;
				try
				{
					// Only an Equals_Operator right after the scalar starts the assignment part;
					// otherwise the rule ends after the scalar.
					int LA41_1 = input.LA(1);

					if ((LA41_1 == Equals_Operator))
					{
						alt41 = 1;
					}
				}
				finally
				{
				}


				switch (alt41)
				{
					case 1:
						//DataWindowParser.g:24:35: Equals_Operator dataRule
					{
						Match(input, Equals_Operator, Follow._Equals_Operator_in_s_dataRule4355);
						if (state.failed) return ;

						// The right side is a full dataRule, so a = b = c nests to the right. A
						// NAME token followed by Equals_Operator and then Left_Paren NUMBER
						// Right_Paren assigns a list.
						PushFollow(Follow._dataRule_in_s_dataRule4357);
						dataRule();
						PopFollow();

						if (state.failed) return ;

					}
					break;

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
				// Runs after recovery or any early return, keeping rule entry and exit balanced
				// across the mutual recursion with dataRule.
				LeaveRule("s_dataRule", 40);
			}
			return ;
		}
		// $ANTLR end "s_dataRule"

		#endregion
	}
}
