/*
 * Parses dotted SQL object names and turns each part into a link, so a name like a.b.c or
 * db..table becomes an ordered chain of links inside an ExpressionDetails result.
 * idSPEC_ALL_With_Script_Variables and idSPEC_ALL read one name part, then loop while the next
 * token is a DOT. Each later part is linked to the part before it, and a doubled DOT inserts a
 * default-schema placeholder link between the two. Each name part comes from idKEY_ALL, which
 * accepts ordinary identifiers or the keywords in validIdKeyWords, or, in the script-variable form
 * only, from validIdKeyWordsForScriptVariable. Semantic actions run only when state.backtracking
 * is zero, so speculative parses consume tokens but build no links.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
	using System.Collections;
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;


	using System.Collections.Generic;
	using Talmerex.VisualExpert.ParserV2.Model;
	using Talmerex.VisualExpert.Common.Tools;
	using Talmerex.VisualExpert.ParserManagerV2;
	

	public partial class GenericSQLParser : BaseParser {

		// $ANTLR start "idSPEC_ALL_With_Script_Variables"
		// Grammars/GenericSQLParser.g:344:1: idSPEC_ALL_With_Script_Variables returns [ExpressionDetails expLinks] : ( idKEY_ALL | validIdKeyWordsForScriptVariable ) {...} ( DOT ( DOT {...} )? ( idKEY_ALL | validIdKeyWordsForScriptVariable ) {...} )* ;
		[GrammarRule("idSPEC_ALL_With_Script_Variables")]
		private GenericSQLParser.idSPEC_ALL_With_Script_Variables_return idSPEC_ALL_With_Script_Variables() {

			// EnterRule and TraceIn are paired with LeaveRule and TraceOut in the inner finally
			// block, so they stay balanced even when a RecognitionException is caught or a failed
			// match returns early.
			EnterRule("idSPEC_ALL_With_Script_Variables", 90);
			TraceIn("idSPEC_ALL_With_Script_Variables", 90);
			GenericSQLParser.idSPEC_ALL_With_Script_Variables_return retval = new GenericSQLParser.idSPEC_ALL_With_Script_Variables_return(this);
			// Start records the first token of the name, and Stop is set after the loop, so
			// callers can recover the exact token span the whole dotted name covered.
			retval.Start = input.LT(1);
			// For the first part only one branch of the choice runs, so one of idKEY_ALL20 and
			// validIdKeyWordsForScriptVariable21 stays null when both are passed to
			// GetExpressionDetails.
			GenericSQLParser.idKEY_ALL_return idKEY_ALL20 = default(GenericSQLParser.idKEY_ALL_return);
			GenericSQLParser.validIdKeyWordsForScriptVariable_return validIdKeyWordsForScriptVariable21 = default(GenericSQLParser.validIdKeyWordsForScriptVariable_return);
			GenericSQLParser.idKEY_ALL_return idKEY_ALL23 = default(GenericSQLParser.idKEY_ALL_return);
			GenericSQLParser.validIdKeyWordsForScriptVariable_return validIdKeyWordsForScriptVariable24 = default(GenericSQLParser.validIdKeyWordsForScriptVariable_return);


			// columnLink always holds the link of the most recent name part, which the next part
			// chains to. listOfIdKeyLinks collects every link in source order and is attached to
			// expLinks only after the loop ends.
			retval.expLinks = new ExpressionDetails();
			VESqlServerLink columnLink = default(VESqlServerLink);
			VESqlServerLink schemaLink = default(VESqlServerLink);
			List<VESqlServerLink> listOfIdKeyLinks = new List<VESqlServerLink>();

			ExpressionDetails tmpResult = default(ExpressionDetails);

			try
			{
				DebugEnterRule(GrammarFileName, "idSPEC_ALL_With_Script_Variables");
				DebugLocation(345, 1);
				try
				{
					// Grammars/GenericSQLParser.g:345:3: ( ( idKEY_ALL | validIdKeyWordsForScriptVariable ) {...} ( DOT ( DOT {...} )? ( idKEY_ALL | validIdKeyWordsForScriptVariable ) {...} )* )
					DebugEnterAlt(1);
					// Grammars/GenericSQLParser.g:345:7: ( idKEY_ALL | validIdKeyWordsForScriptVariable ) {...} ( DOT ( DOT {...} )? ( idKEY_ALL | validIdKeyWordsForScriptVariable ) {...} )*
					{
					DebugLocation(345, 7);
					// Grammars/GenericSQLParser.g:345:7: ( idKEY_ALL | validIdKeyWordsForScriptVariable )
					int alt66 = 2;
					try { DebugEnterSubRule(66);
					try
					{
						// Decides on a single lookahead token. The numeric case labels are token
						// types: the first group sends the part to idKEY_ALL, the second to
						// validIdKeyWordsForScriptVariable, and any other token means no name
						// starts here.
						switch (input.LA(1))
						{
						case 9:
						case 12:
						case 21:
						case 22:
						case 23:
						case 24:
						case 32:
						case 35:
						case 36:
						case 39:
						case 42:
						case 43:
						case 45:
						case 52:
						case 63:
						case 64:
						case 65:
						case 71:
						case 72:
						case 79:
						case 92:
						case 103:
						case 105:
						case 108:
						case 118:
						case 121:
						case 124:
						case 132:
						case 136:
						case 138:
						case 139:
						case 141:
						case 156:
						case 164:
						case 165:
						case 188:
						case 189:
						case 190:
						case 191:
						case 192:
						case 194:
						case 204:
						case 178:
						case 207:
						case 214:
						case 236:
							{
							alt66 = 1;
							}
							break;
						case 5:
						case 56:
						case 75:
						case 131:
						case 170:
						case 184:
						case 200:
						case 209:
							{
							alt66 = 2;
							}
							break;
						default:
						{
							// While backtracking, a missing alternative only marks the attempt as
							// failed and returns, so the enclosing speculative parse can try
							// something else without an exception.
							if (state.backtracking > 0) {state.failed = true; return retval;}
							// Outside backtracking the exception is thrown and then caught by the
							// RecognitionException handler below, which reports it and
							// resynchronises the input.
							NoViableAltException nvae = new NoViableAltException("", 403, 0, input);
							DebugRecognitionException(nvae);
							throw nvae;
						}
						}

					}
					finally { DebugExitSubRule(66); }
					switch (alt66)
					{
					case 1:
						DebugEnterAlt(1);
						// Grammars/GenericSQLParser.g:345:8: idKEY_ALL
						{
						DebugLocation(345, 8);
						PushFollow(Follow._idKEY_ALL_in_idSPEC_ALL_With_Script_Variables12087);
						idKEY_ALL20 = idKEY_ALL();
						PopFollow();

						if (state.failed) return retval;
						}
						break;
					case 2:
						DebugEnterAlt(2);
						// Grammars/GenericSQLParser.g:356:2: validIdKeyWordsForScriptVariable
						{
						DebugLocation(356, 2);
						PushFollow(Follow._validIdKeyWordsForScriptVariable_in_idSPEC_ALL_With_Script_Variables12095);
						validIdKeyWordsForScriptVariable21 = validIdKeyWordsForScriptVariable();
						PopFollow();

						if (state.failed) return retval;
						}
						break;

					}
					} finally { DebugExitSubRule(66); }

					// Link building runs only on the real parse. The first part has no
					// predecessor, so GetLinkFromIDKeyALL is called with its details alone.
					if (state.backtracking == 0)
					{
						tmpResult = GetExpressionDetails(idKEY_ALL20, validIdKeyWordsForScriptVariable21);
						columnLink = GetLinkFromIDKeyALL(tmpResult);
						AddToList(listOfIdKeyLinks, columnLink);
						// Statements from every name part are merged into the same expLinks, one
						// call per part, while links are gathered separately in listOfIdKeyLinks.
						SetExpressionDetailsStatements(retval.expLinks, tmpResult);
					}

					DebugLocation(369, 9);
					// Grammars/GenericSQLParser.g:369:9: ( DOT ( DOT {...} )? ( idKEY_ALL | validIdKeyWordsForScriptVariable ) {...} )*
					try { DebugEnterSubRule(69);
					bool continueLoop69 = true;
					// Zero or more ".part" suffixes follow. The loop exits as soon as the next
					// token is anything other than DOT, so a single-part name ends after the first
					// iteration check.
					while (continueLoop69)
					{
						int alt69 = 2;
						try
						{
							int LA69_0 = input.LA(1);

							if ((LA69_0 == DOT))
							{
								alt69 = 1;
							}


						}
						finally { DebugExitSubRule(69); }

						switch ( alt69 ) 
						{
						case 1:
							DebugEnterAlt(1);
							// Grammars/GenericSQLParser.g:369:10: DOT ( DOT {...} )? ( idKEY_ALL | validIdKeyWordsForScriptVariable ) {...}
							{
							DebugLocation(369, 10);
							// Match consumes the DOT. On a mismatch while backtracking it sets
							// state.failed instead of throwing, which the following check turns
							// into an early return.
							Match(input,DOT,Follow._DOT_in_idSPEC_ALL_With_Script_Variables12101); if (state.failed) return retval;
							DebugLocation(369, 14);
							// Grammars/GenericSQLParser.g:369:14: ( DOT {...} )?
							int alt67 = 2;
							try { DebugEnterSubRule(67);
							try
							{
								int LA67_0 = input.LA(1);

								// A second DOT right after the first marks an empty middle part,
								// as in db..table.
								if ((LA67_0 == DOT))
								{
									alt67 = 1;
								}
							}
							finally { DebugExitSubRule(67); }
							switch (alt67)
							{
							case 1:
								DebugEnterAlt(1);
								// Grammars/GenericSQLParser.g:369:15: DOT {...}
								{
								DebugLocation(369, 15);
								Match(input,DOT,Follow._DOT_in_idSPEC_ALL_With_Script_Variables12106); if (state.failed) return retval;
								DebugLocation(370, 3);
								if (state.backtracking == 0)
								{
									// Stands in for the omitted part. For db..table: db gives link
									// L1, the second DOT adds a placeholder P built from L1, and P
									// becomes columnLink. table is then linked to P, so the list
									// ends as [L1, P, table link].
									schemaLink = CreateDefaultSchemaDummyLink(columnLink);
									AddToList(listOfIdKeyLinks, schemaLink);
									columnLink = schemaLink;
								}
								}
								break;

							}
							} finally { DebugExitSubRule(67); }

							DebugLocation(378, 9);
							// Grammars/GenericSQLParser.g:378:9: ( idKEY_ALL | validIdKeyWordsForScriptVariable )
							int alt68 = 2;
							try { DebugEnterSubRule(68);
							try
							{
								// Uses the same token sets as the first part. A DOT followed by a
								// token outside both sets raises NoViableAltException, so a
								// trailing dot such as "a." is reported as an error.
								switch (input.LA(1))
								{
								case 9:
								case 12:
								case 21:
								case 22:
								case 23:
								case 24:
								case 32:
								case 35:
								case 36:
								case 39:
								case 42:
								case 43:
								case 45:
								case 52:
								case 63:
								case 64:
								case 65:
								case 71:
								case 72:
								case 79:
								case 92:
								case 103:
								case 105:
								case 108:
								case 118:
								case 121:
								case 124:
								case 132:
								case 136:
								case 138:
								case 139:
								case 141:
								case 156:
								case 164:
								case 165:
								case 188:
								case 189:
								case 190:
								case 191:
								case 192:
								case 194:
								case 204:
								case 178:
								case 207:
								case 214:
								case 236:
									{
									alt68 = 1;
									}
									break;
								case 5:
								case 56:
								case 75:
								case 131:
								case 170:
								case 184:
								case 200:
								case 209:
									{
									alt68 = 2;
									}
									break;
								default:
								{
									// Same backtracking rule as for the first part: mark failed
									// and return rather than throw.
									if (state.backtracking > 0) {state.failed = true; return retval;}
									NoViableAltException nvae = new NoViableAltException("", 405, 0, input);
									DebugRecognitionException(nvae);
									throw nvae;
								}
								}

							}
							finally { DebugExitSubRule(68); }
							idKEY_ALL23 = null; validIdKeyWordsForScriptVariable24 = null;
							switch (alt68)
							{
							case 1:
								DebugEnterAlt(1);
								// Grammars/GenericSQLParser.g:378:10: idKEY_ALL
								{
								DebugLocation(378, 10);
								PushFollow(Follow._idKEY_ALL_in_idSPEC_ALL_With_Script_Variables12120);
								idKEY_ALL23 = idKEY_ALL();
								PopFollow();

								if (state.failed) return retval;
								}
								break;
							case 2:
								DebugEnterAlt(2);
								// Grammars/GenericSQLParser.g:392:2: validIdKeyWordsForScriptVariable
								{
								DebugLocation(392, 2);
								PushFollow(Follow._validIdKeyWordsForScriptVariable_in_idSPEC_ALL_With_Script_Variables12128);
								validIdKeyWordsForScriptVariable24 = validIdKeyWordsForScriptVariable();
								PopFollow();

								if (state.failed) return retval;
								}
								break;

							}
							} finally { DebugExitSubRule(68); }

							if (state.backtracking == 0)
							{
								// Both sub-results are reset before each pass's choice, so only
								// the one whose branch ran on this pass is set here.
								tmpResult = GetExpressionDetails(idKEY_ALL23, validIdKeyWordsForScriptVariable24);
								// Unlike the first part, the previous link is passed in. For
								// a.b.c, b receives a's link and c receives b's link, giving three
								// links in order.
								schemaLink = GetLinkFromIDKeyALL(tmpResult, columnLink);
								AddToList(listOfIdKeyLinks, schemaLink);
								SetExpressionDetailsStatements(retval.expLinks, tmpResult);
								// Moving columnLink forward is what makes each part chain to its
								// immediate predecessor rather than to the first part.
								columnLink = schemaLink;
							}

							}
							break;

						default:
							// Any token other than DOT ends the name. That token is left
							// unconsumed for the caller.
							continueLoop69 = false;
							break;
						}
					}

					} finally { DebugExitSubRule(69); }

					// LT(-1) is the last token consumed, which is the final name part.
					retval.Stop = input.LT(-1);

					if (state.backtracking == 0)
					{
						// The collected links are attached only here. If an exception leaves the
						// loop early, the handler skips this step, so expLinks may hold statements
						// but no links.
						SetExpressionDetailsLinks(retval.expLinks, listOfIdKeyLinks);
					}
					}

				}
			 
				catch (RecognitionException e)
				{
				    // Recover skips tokens to resynchronise. The method still returns retval, with
				    // whatever was built before the error.
				    ReportError(e);
				    Recover(input,e);
				}
				finally
				{
					LeaveRule("idSPEC_ALL_With_Script_Variables", 90);
					TraceOut("idSPEC_ALL_With_Script_Variables", 90);

				}
				DebugLocation(396, 5);
			} finally { DebugExitRule(GrammarFileName, "idSPEC_ALL_With_Script_Variables"); }
			// In the backtracking case retval holds an empty ExpressionDetails, because no actions
			// ran.
			return retval;

		}
		// $ANTLR end "idSPEC_ALL_With_Script_Variables"


		// $ANTLR start "idSPEC_ALL"
		// Grammars/GenericSQLParser.g:404:1: idSPEC_ALL returns [ExpressionDetails expLinks] : idKEY_ALL ( DOT ( DOT )? idKEY_ALL )* ;
		[GrammarRule("idSPEC_ALL")]
		private ExpressionDetails idSPEC_ALL() {

			// Same chaining as idSPEC_ALL_With_Script_Variables, but every part must come from
			// idKEY_ALL, so the keywords accepted only through validIdKeyWordsForScriptVariable
			// are not valid name parts here.
			EnterRule("idSPEC_ALL", 91);
			TraceIn("idSPEC_ALL", 91);

			// Returns a bare ExpressionDetails rather than a return scope, so callers get no Start
			// or Stop tokens for the name.
			ExpressionDetails expLinks = default(ExpressionDetails);

			GenericSQLParser.idKEY_ALL_return idKEY_ALL25 = default(GenericSQLParser.idKEY_ALL_return);
			GenericSQLParser.idKEY_ALL_return idKEY_ALL26 = default(GenericSQLParser.idKEY_ALL_return);

			expLinks = new ExpressionDetails(); VESqlServerLink columnLink = default(VESqlServerLink);
			VESqlServerLink schemaLink = default(VESqlServerLink);
			List<VESqlServerLink> listOfIdKeyLinks = new List<VESqlServerLink>();

			try
			{
				DebugEnterRule(GrammarFileName, "idSPEC_ALL");
				DebugLocation(405, 1);
				try
				{
					// Grammars/GenericSQLParser.g:405:3: ( idKEY_ALL ( DOT ( DOT )? idKEY_ALL )* )
					DebugEnterAlt(1);
					// Grammars/GenericSQLParser.g:405:7: idKEY_ALL ( DOT ( DOT )? idKEY_ALL )*
					{
					DebugLocation(405, 7);
					PushFollow(Follow._idKEY_ALL_in_idSPEC_ALL12157);
					// A name must begin with an identifier or a keyword from validIdKeyWords.
					// Anything else makes idKEY_ALL throw, and that exception is caught inside
					// idKEY_ALL itself.
					idKEY_ALL25 = idKEY_ALL();
					PopFollow();

					if (state.failed) return expLinks;
					if (state.backtracking == 0)
					{
						// The null checks guard the case where idKEY_ALL25 is null. When it is not
						// null, the part's own ExpressionDetails is both turned into a link and
						// merged into the result.
						columnLink = GetLinkFromIDKeyALL((idKEY_ALL25 != null) ? idKEY_ALL25.expLinks : null);
						AddToList(listOfIdKeyLinks, columnLink);
						SetExpressionDetailsStatements(expLinks, (idKEY_ALL25 != null) ? idKEY_ALL25.expLinks : null);
					}
					DebugLocation(417, 9);
					// Grammars/GenericSQLParser.g:417:9: ( DOT ( DOT )? idKEY_ALL )*
					try { DebugEnterSubRule(71);
					bool continueLoop71 = true;
					while (continueLoop71)
					{
						int alt71 = 2;
						try
						{
							int LA71_0 = input.LA(1);

							// Each iteration is started by a single DOT. The rest of the "(DOT
							// (DOT)? idKEY_ALL)" group is then required.
							if ((LA71_0 == DOT))
							{
								alt71 = 1;
							}


						}
						finally { DebugExitSubRule(71); }

						switch ( alt71 ) 
						{
						case 1:
							DebugEnterAlt(1);
							// Grammars/GenericSQLParser.g:417:10: DOT ( DOT )? idKEY_ALL
							{
							DebugLocation(417, 10);
							Match(input,DOT,Follow._DOT_in_idSPEC_ALL12163); if (state.failed) return expLinks;
							DebugLocation(418, 9);
							// Grammars/GenericSQLParser.g:418:9: ( DOT )?
							int alt70 = 2;
							try { DebugEnterSubRule(70);
							try
							{
								int LA70_0 = input.LA(1);

								// A doubled DOT means an empty part. For x..y the links become [x,
								// placeholder, y].
								if ((LA70_0 == DOT))
								{
									alt70 = 1;
								}
							}
							finally { DebugExitSubRule(70); }
							switch (alt70)
							{
							case 1:
								DebugEnterAlt(1);
								// Grammars/GenericSQLParser.g:418:10: DOT
								{
								DebugLocation(418, 10);
								Match(input,DOT,Follow._DOT_in_idSPEC_ALL12168); if (state.failed) return expLinks;
								DebugLocation(419, 3);
								if (state.backtracking == 0)
								{
									// The placeholder is built from the previous link and replaces
									// it as the chain point, so the next part links to the
									// placeholder.
									schemaLink = CreateDefaultSchemaDummyLink(columnLink);
									AddToList(listOfIdKeyLinks, schemaLink);
									columnLink = schemaLink;
								}
								}
								break;

							}
							} finally { DebugExitSubRule(70); }

							DebugLocation(430, 9);
							PushFollow(Follow._idKEY_ALL_in_idSPEC_ALL12181);
							// After the DOT, or DOT DOT, a name part is mandatory, so "x."
							// followed by a non-name token causes an error report from inside
							// idKEY_ALL.
							idKEY_ALL26 = idKEY_ALL();
							PopFollow();

							if (state.failed) return expLinks;
							if (state.backtracking == 0)
							{
								// Passing columnLink chains this part to the one just before it.
								// schemaLink is reused here to hold the newest link.
								schemaLink = GetLinkFromIDKeyALL((idKEY_ALL26 != null) ? idKEY_ALL26.expLinks : null, columnLink);
								AddToList(listOfIdKeyLinks, schemaLink);
								SetExpressionDetailsStatements(expLinks, (idKEY_ALL26 != null) ? idKEY_ALL26.expLinks : null);
								columnLink = schemaLink;
							}

							}
							break;

						default:
							// Stops on the first token that is not a DOT and leaves that token for
							// the caller.
							continueLoop71 = false;
							break;
						}
					}

					} finally { DebugExitSubRule(71); }

					DebugLocation(441, 5);
					if (state.backtracking == 0)
					{
						// Links are attached once, in source order, after the whole dotted name
						// has been read.
						SetExpressionDetailsLinks(expLinks, listOfIdKeyLinks);
					}
					}

				}
			 
				catch (RecognitionException e)
				{
				    // After reporting and recovering, the partly filled expLinks is still returned
				    // to the caller.
				    ReportError(e);
				    Recover(input,e);
				}
				finally
				{
					LeaveRule("idSPEC_ALL", 91);
					TraceOut("idSPEC_ALL", 91);

				}
				DebugLocation(442, 5);
			} finally { DebugExitRule(GrammarFileName, "idSPEC_ALL"); }
			// When an early return happens during backtracking, expLinks is an empty
			// ExpressionDetails.
			return expLinks;

		}
		// $ANTLR end "idSPEC_ALL"


		// $ANTLR start "idKEY_ALL"
		// Grammars/GenericSQLParser.g:444:1: idKEY_ALL returns [ExpressionDetails expLinks] : ( idKEY {...}|validIdKeyWords {...} ) ;
		[GrammarRule("idKEY_ALL")]
		private GenericSQLParser.idKEY_ALL_return idKEY_ALL() {

			// Reads one name part and turns it into exactly one link in retval.expLinks. Ordinary
			// identifiers go through idKEY, and a fixed set of keywords is accepted as names
			// through validIdKeyWords.
			EnterRule("idKEY_ALL", 92);
			TraceIn("idKEY_ALL", 92);
			GenericSQLParser.idKEY_ALL_return retval = new GenericSQLParser.idKEY_ALL_return(this);
			retval.Start = input.LT(1);
			GenericSQLParser.idKEY_return idKEY27 = default(GenericSQLParser.idKEY_return);
			ParserRuleReturnScope<IToken> validIdKeyWords28 = default(ParserRuleReturnScope<IToken>);


			// columnLink stays null if no branch's action runs, and it is handed to
			// AddIDKeyLinkToExpressionDetail as is.
			retval.expLinks = new ExpressionDetails();
			VESqlServerLink columnLink = default(VESqlServerLink);

			try
			{
				DebugEnterRule(GrammarFileName, "idKEY_ALL");
				DebugLocation(445, 1);
				try
				{
					// Grammars/GenericSQLParser.g:445:3: ( ( idKEY {...}|validIdKeyWords {...} ) )
					DebugEnterAlt(1);
					// Grammars/GenericSQLParser.g:445:5: ( idKEY {...}|validIdKeyWords {...} )
					{
					DebugLocation(445, 5);
					// Grammars/GenericSQLParser.g:445:5: ( idKEY {...}|validIdKeyWords {...} )
					int alt72 = 2;
					try { DebugEnterSubRule(72);
					try
					{
						// The token sets split the choice between the two branches. Together they
						// match the first token set that idSPEC_ALL_With_Script_Variables routes
						// to this rule.
						switch (input.LA(1))
						{
						case 9:
						case 12:
						case 21:
						case 23:
						case 24:
						case 32:
						case 35:
						case 42:
						case 43:
						case 45:
						case 52:
						case 63:
						case 65:
						case 103:
						case 108:
						case 118:
						case 121:
						case 124:
						case 132:
						case 156:
						case 164:
						case 165:
						case 188:
						case 189:
						case 190:
						case 191:
						case 192:
						case 204:
						case 178:
						case 207:
						case 236:
							{
							alt72 = 1;
							}
							break;
						case 22:
						case 36:
						case 39:
						case 64:
						case 71:
						case 72:
						case 79:
						case 92:
						case 105:
						case 136:
						case 138:
						case 139:
						case 141:
						case 194:
						case 214:
							{
							alt72 = 2;
							}
							break;
						default:
						{
							// In a speculative parse an unrecognised token fails quietly.
							// Otherwise the throw is caught by this rule's own handler below.
							if (state.backtracking > 0) {state.failed = true; return retval;}
							NoViableAltException nvae = new NoViableAltException("", 409, 0, input);
							DebugRecognitionException(nvae);
							throw nvae;
						}
						}

					}
					finally { DebugExitSubRule(72); }
					switch (alt72)
					{
					case 1:
						DebugEnterAlt(1);
						// Grammars/GenericSQLParser.g:445:6: idKEY
						{
						DebugLocation(445, 6);
						PushFollow(Follow._idKEY_in_idKEY_ALL12210);
						idKEY27 = idKEY();
						PopFollow();

						if (state.failed) return retval;
						if (state.backtracking == 0)
						{
							// The link comes from the whole idKEY result, and idKEY's own
							// statements are merged into this rule's result as well.
							columnLink = GetLinkFromIDKey(idKEY27);
							AddStatmentsToExpressionDetail(retval.expLinks, (idKEY27 != null) ? idKEY27.expLinks : null);
						}
						}
						break;
					case 2:
						DebugEnterAlt(2);
						// Grammars/GenericSQLParser.g:448:4: validIdKeyWords
						{
						DebugLocation(448, 4);
						PushFollow(Follow._validIdKeyWords_in_idKEY_ALL12221);
						// The keyword branch takes only the rule's return scope, which carries the
						// matched token span. No statements are merged for it, only the link built
						// from that span.
						validIdKeyWords28 = validIdKeyWords();
						PopFollow();

						if (state.failed) return retval;
						if (state.backtracking == 0)
						{
							columnLink = CreateExpressionLinks(validIdKeyWords28);
						}
						}
						break;

					}
					} finally { DebugExitSubRule(72); }


					}

					// Stop is the last token of the part, normally the same token as Start.
					retval.Stop = input.LT(-1);

					if (state.backtracking == 0)
					{
						// Runs for both branches, so each successful non-speculative call adds
						// exactly one link to expLinks.
						AddIDKeyLinkToExpressionDetail(retval.expLinks, columnLink);
					}

				}
			 
				catch (RecognitionException e)
				{
				    // Errors are handled here, so callers such as idSPEC_ALL see a return value
				    // and no exception for a malformed part.
				    ReportError(e);
				    Recover(input,e);
				}
				finally
				{
					LeaveRule("idKEY_ALL", 92);
					TraceOut("idKEY_ALL", 92);

				}
				DebugLocation(457, 5);
			} finally { DebugExitRule(GrammarFileName, "idKEY_ALL"); }
			// Callers read expLinks from this return scope. When backtracking, it is an empty
			// ExpressionDetails.
			return retval;

		}
		// $ANTLR end "idKEY_ALL"


		// $ANTLR start "validIdKeyWords"
		// Grammars/GenericSQLParser.g:459:1: validIdKeyWords : ( GROUP | OPTION | ORDER | INSERT | CONVERT | CAST | TRY_CAST | CURRENT | EXISTS | row_limiting_clause_keywords );
		[GrammarRule("validIdKeyWords")]
		private ParserRuleReturnScope<IToken> validIdKeyWords() {

			EnterRule("validIdKeyWords", 93);
			TraceIn("validIdKeyWords", 93);

			// Returns only a token span. The caller builds a link from Start and Stop, so it
			// matters which tokens were consumed rather than which alternative matched.
			ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
			retval.Start = input.LT(1);
			IToken GROUP29 = default(IToken);
			IToken OPTION30 = default(IToken);
			IToken ORDER31 = default(IToken);
			IToken INSERT32 = default(IToken);
			IToken CONVERT33 = default(IToken);
			IToken CAST34 = default(IToken);
			IToken TRY_CAST35 = default(IToken);
			IToken CURRENT36 = default(IToken);
			IToken EXISTS37 = default(IToken);

			try
			{
				DebugEnterRule(GrammarFileName, "validIdKeyWords");
				DebugLocation(460, 1);
				try
				{
					// Grammars/GenericSQLParser.g:460:9: ( GROUP | OPTION | ORDER | INSERT | CONVERT | CAST | TRY_CAST | CURRENT | EXISTS | row_limiting_clause_keywords )
					int alt73 = 10;
					try { DebugEnterDecision(73, false);
					// Each single keyword gets its own alternative. The row-limiting group,
					// including the two numeric token types listed with it, is passed on to
					// row_limiting_clause_keywords.
					switch (input.LA(1))
					{
					case GROUP:
						{
						alt73 = 1;
						}
						break;
					case OPTION:
						{
						alt73 = 2;
						}
						break;
					case ORDER:
						{
						alt73 = 3;
						}
						break;
					case INSERT:
						{
						alt73 = 4;
						}
						break;
					case CONVERT:
						{
						alt73 = 5;
						}
						break;
					case CAST:
						{
						alt73 = 6;
						}
						break;
					case TRY_CAST:
						{
						alt73 = 7;
						}
						break;
					case CURRENT:
						{
						alt73 = 8;
						}
						break;
					case EXISTS:
						{
						alt73 = 9;
						}
						break;
					case FETCH:
					case FIRST:
					case 105:
					case 136:
					case ONLY:
					case WITH:
						{
						alt73 = 10;
						}
						break;
					default:
					{
						// Marks a speculative attempt as failed instead of throwing, as the other
						// rules here do.
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae = new NoViableAltException("", 410, 0, input);
						DebugRecognitionException(nvae);
						throw nvae;
					}
					}

					} finally { DebugExitDecision(73); }
					switch (alt73)
					{
					case 1:
						DebugEnterAlt(1);
						// Grammars/GenericSQLParser.g:460:11: GROUP
						{
						DebugLocation(460, 11);
						// Match consumes the keyword token. The returned token is stored, and the
						// span recorded in retval is what callers use.
						GROUP29=(IToken)Match(input,GROUP,Follow._GROUP_in_validIdKeyWords12233); if (state.failed) return retval;
						}
						break;
					case 2:
						DebugEnterAlt(2);
						// Grammars/GenericSQLParser.g:461:5: OPTION
						{
						DebugLocation(461, 5);
						OPTION30=(IToken)Match(input,OPTION,Follow._OPTION_in_validIdKeyWords12237); if (state.failed) return retval;
						}
						break;
					case 3:
						DebugEnterAlt(3);
						// Grammars/GenericSQLParser.g:462:5: ORDER
						{
						DebugLocation(462, 5);
						ORDER31=(IToken)Match(input,ORDER,Follow._ORDER_in_validIdKeyWords12241); if (state.failed) return retval;
						}
						break;
					case 4:
						DebugEnterAlt(4);
						// Grammars/GenericSQLParser.g:463:5: INSERT
						{
						DebugLocation(463, 5);
						INSERT32=(IToken)Match(input,INSERT,Follow._INSERT_in_validIdKeyWords12245); if (state.failed) return retval;
						}
						break;
					case 5:
						DebugEnterAlt(5);
						// Grammars/GenericSQLParser.g:464:5: CONVERT
						{
						DebugLocation(464, 5);
						CONVERT33=(IToken)Match(input,CONVERT,Follow._CONVERT_in_validIdKeyWords12248); if (state.failed) return retval;
						}
						break;
					case 6:
						DebugEnterAlt(6);
						// Grammars/GenericSQLParser.g:465:5: CAST
						{
						DebugLocation(465, 5);
						CAST34=(IToken)Match(input,CAST,Follow._CAST_in_validIdKeyWords12251); if (state.failed) return retval;
						}
						break;
					case 7:
						DebugEnterAlt(7);
						// Grammars/GenericSQLParser.g:466:5: TRY_CAST
						{
						DebugLocation(466, 5);
						TRY_CAST35=(IToken)Match(input,TRY_CAST,Follow._TRY_CAST_in_validIdKeyWords12255); if (state.failed) return retval;
						}
						break;
					case 8:
						DebugEnterAlt(8);
						// Grammars/GenericSQLParser.g:467:5: CURRENT
						{
						DebugLocation(467, 5);
						CURRENT36=(IToken)Match(input,CURRENT,Follow._CURRENT_in_validIdKeyWords12258); if (state.failed) return retval;
						}
						break;
					case 9:
						DebugEnterAlt(9);
						// Grammars/GenericSQLParser.g:468:5: EXISTS
						{
						DebugLocation(468, 5);
						EXISTS37=(IToken)Match(input,EXISTS,Follow._EXISTS_in_validIdKeyWords12262); if (state.failed) return retval;
						}
						break;
					case 10:
						DebugEnterAlt(10);
						// Grammars/GenericSQLParser.g:469:10: row_limiting_clause_keywords
						{
						DebugLocation(469, 10);
						PushFollow(Follow._row_limiting_clause_keywords_in_validIdKeyWords12266);
						// Only the tokens this sub-rule consumes count here. They widen the span
						// between Start and Stop.
						row_limiting_clause_keywords();
						PopFollow();

						if (state.failed) return retval;
						}
						break;

					}
					// Stop marks the last consumed token, which is beyond Start when
					// row_limiting_clause_keywords reads more than one token.
					retval.Stop = input.LT(-1);

				}
			 
				catch (RecognitionException e)
				{
				    ReportError(e);
				    Recover(input,e);
				}
				finally
				{
					LeaveRule("validIdKeyWords", 93);
					TraceOut("validIdKeyWords", 93);

				}
				DebugLocation(470, 4);
			} finally { DebugExitRule(GrammarFileName, "validIdKeyWords"); }
			return retval;

		}
		// $ANTLR end "validIdKeyWords"


		// $ANTLR start "validIdKeyWordsForScriptVariable"
		// Grammars/GenericSQLParser.g:472:1: validIdKeyWordsForScriptVariable returns [ExpressionDetails expLinks] : ( SELECT | TABLE | VIEW | FROM | ALL | END | NULL | UNIQUE ) ;
		[GrammarRule("validIdKeyWordsForScriptVariable")]
		private GenericSQLParser.validIdKeyWordsForScriptVariable_return validIdKeyWordsForScriptVariable() {

			EnterRule("validIdKeyWordsForScriptVariable", 94);
			TraceIn("validIdKeyWordsForScriptVariable", 94);
			// Accepts exactly one keyword token as a name part in the script-variable form and
			// wraps it as a single link, just as idKEY_ALL does for its keyword branch.
			GenericSQLParser.validIdKeyWordsForScriptVariable_return retval = new GenericSQLParser.validIdKeyWordsForScriptVariable_return(this);
			retval.Start = input.LT(1);
			// Holds whichever keyword matched, so one CreateExpressionLinks call after the switch
			// serves all eight alternatives.
			IToken keyWordToken = default(IToken);

			retval.expLinks = new ExpressionDetails();
			VESqlServerLink columnLink = default(VESqlServerLink);

			try
			{
				DebugEnterRule(GrammarFileName, "validIdKeyWordsForScriptVariable");
				DebugLocation(473, 1);
				try
				{
					// Grammars/GenericSQLParser.g:473:9: ( ( SELECT | TABLE | VIEW | FROM | ALL | END | NULL | UNIQUE ) )
					DebugEnterAlt(1);
					// Grammars/GenericSQLParser.g:473:11: ( SELECT | TABLE | VIEW | FROM | ALL | END | NULL | UNIQUE )
					{
					DebugLocation(473, 11);
					// Grammars/GenericSQLParser.g:473:11: ( SELECT | TABLE | VIEW | FROM | ALL | END | NULL | UNIQUE )
					int alt74 = 8;
					try { DebugEnterSubRule(74);
					try
					{
						// One lookahead token selects among the eight keywords. The numeric label
						// is a token type, and the matching alternative matches the same token
						// type.
						switch (input.LA(1))
						{
						case SELECT:
							{
							alt74 = 1;
							}
							break;
						case TABLE:
							{
							alt74 = 2;
							}
							break;
						case VIEW:
							{
							alt74 = 3;
							}
							break;
						case FROM:
							{
							alt74 = 4;
							}
							break;
						case 5:
							{
							alt74 = 5;
							}
							break;
						case END:
							{
							alt74 = 6;
							}
							break;
						case NULL:
							{
							alt74 = 7;
							}
							break;
						case UNIQUE:
							{
							alt74 = 8;
							}
							break;
						default:
						{
							// Unreachable from the two name rules above while their own lookahead
							// is consistent with this one, because they route only these token
							// types here.
							if (state.backtracking > 0) {state.failed = true; return retval;}
							NoViableAltException nvae = new NoViableAltException("", 411, 0, input);
							DebugRecognitionException(nvae);
							throw nvae;
						}
						}

					}
					finally { DebugExitSubRule(74); }
					switch (alt74)
					{
					case 1:
						DebugEnterAlt(1);
						// Grammars/GenericSQLParser.g:473:12: SELECT
						{
						DebugLocation(473, 12);
						// Each branch assigns keyWordToken. On a failed match during backtracking
						// the rule returns before any link is built.
						keyWordToken=(IToken)Match(input,SELECT,Follow._SELECT_in_validIdKeyWordsForScriptVariable12293); if (state.failed) return retval;
						}
						break;
					case 2:
						DebugEnterAlt(2);
						// Grammars/GenericSQLParser.g:474:8: TABLE
						{
						DebugLocation(474, 8);
						keyWordToken=(IToken)Match(input,TABLE,Follow._TABLE_in_validIdKeyWordsForScriptVariable12301); if (state.failed) return retval;
						}
						break;
					case 3:
						DebugEnterAlt(3);
						// Grammars/GenericSQLParser.g:475:8: VIEW
						{
						DebugLocation(475, 8);
						keyWordToken=(IToken)Match(input,VIEW,Follow._VIEW_in_validIdKeyWordsForScriptVariable12309); if (state.failed) return retval;
						}
						break;
					case 4:
						DebugEnterAlt(4);
						// Grammars/GenericSQLParser.g:476:8: FROM
						{
						DebugLocation(476, 8);
						keyWordToken=(IToken)Match(input,FROM,Follow._FROM_in_validIdKeyWordsForScriptVariable12317); if (state.failed) return retval;
						}
						break;
					case 5:
						DebugEnterAlt(5);
						// Grammars/GenericSQLParser.g:477:8: ALL
						{
						DebugLocation(477, 8);
						keyWordToken=(IToken)Match(input,5,Follow._ALL_in_validIdKeyWordsForScriptVariable12325); if (state.failed) return retval;
						}
						break;
					case 6:
						DebugEnterAlt(6);
						// Grammars/GenericSQLParser.g:478:8: END
						{
						DebugLocation(478, 8);
						keyWordToken=(IToken)Match(input,END,Follow._END_in_validIdKeyWordsForScriptVariable12333); if (state.failed) return retval;
						}
						break;
					case 7:
						DebugEnterAlt(7);
						// Grammars/GenericSQLParser.g:479:8: NULL
						{
						DebugLocation(479, 8);
						keyWordToken=(IToken)Match(input,NULL,Follow._NULL_in_validIdKeyWordsForScriptVariable12341); if (state.failed) return retval;
						}
						break;
					case 8:
						DebugEnterAlt(8);
						// Grammars/GenericSQLParser.g:480:3: UNIQUE
						{
						DebugLocation(480, 3);
						keyWordToken=(IToken)Match(input,UNIQUE,Follow._UNIQUE_in_validIdKeyWordsForScriptVariable12349); if (state.failed) return retval;
						}
						break;

					}
					} finally { DebugExitSubRule(74); }

					DebugLocation(484, 5);
					if (state.backtracking == 0)
					{
						// The link is built from the single token, not from a span as in
						// idKEY_ALL's keyword branch.
						columnLink = CreateExpressionLinks(keyWordToken);
					}
					}

					retval.Stop = input.LT(-1);

					if (state.backtracking == 0)
					{
						// Adds the one link to this rule's result.
						// idSPEC_ALL_With_Script_Variables then reads it back through
						// GetExpressionDetails.
						AddIDKeyLinkToExpressionDetail(retval.expLinks, columnLink);
					}

				}
			 
				catch (RecognitionException e)
				{
				    ReportError(e);
				    Recover(input,e);
				}
				finally
				{
					LeaveRule("validIdKeyWordsForScriptVariable", 94);
					TraceOut("validIdKeyWordsForScriptVariable", 94);

				}
				DebugLocation(491, 5);
			} finally { DebugExitRule(GrammarFileName, "validIdKeyWordsForScriptVariable"); }
			// The result holds one link on a real parse and is empty during backtracking or after
			// a recovered error.
			return retval;

		}
		// $ANTLR end "validIdKeyWordsForScriptVariable"

	}
}
