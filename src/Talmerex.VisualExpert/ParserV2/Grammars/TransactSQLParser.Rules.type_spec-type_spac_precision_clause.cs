/*
 * Parses a data type, either a type name with an optional parenthesized precision clause or the
 * CURSOR keyword. On the type-name path, type_spec builds links for the name and adds them to the
 * shared collection. When a precision clause follows, it passes the clause's precisionValReturn
 * string, together with those same links, to ProcessPrecisionValue. type_spac_precision_clause
 * matches LPAREN, then one of three forms: an integer, the word max, or an optional document or
 * content word followed by table_name. After that it takes an optional comma and integer, then
 * RPAREN. Actions run only at backtracking level zero.
 */
#pragma warning disable 1591

namespace  Talmerex.VisualExpert.ParserV2.Grammars
{
	using System;
	using System.Collections.Generic;
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;

using System.Web;

	public partial class TransactSQLParser : BaseParser
	{
		// $ANTLR start "type_spec"
		// Transact_SQL.g:1578:1: type_spec returns [LinkCollection links = null] : ( type_name (pc= type_spac_precision_clause )? | cursor_key );
		[GrammarRule("type_spec")]
		private TransactSQLParser.type_spec_return type_spec()
		{
		// The EnterRule_type_spec, EnterRule and TraceIn calls are paired with
		// LeaveRule_type_spec, LeaveRule and TraceOut in the finally block below. The leave calls
		// therefore run even when the rule returns early or throws, and the rule index 392 appears
		// on both sides.
		EnterRule_type_spec();
		EnterRule("type_spec", 392);
		TraceIn("type_spec", 392);
			// Start is taken from input.LT(1) before anything is consumed; Stop is set from
			// input.LT(-1) only after the whole rule has matched.
			var retval = new TransactSQLParser.type_spec_return(this) { Start = input.LT(1) };
			Antlr.Runtime.ParserRuleReturnScope<IToken> type_name259 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);
			TransactSQLParser.type_spac_precision_clause_return pc = default(TransactSQLParser.type_spac_precision_clause_return);

			TransactSQLParser.cursor_key_return cursor_key260 = default(TransactSQLParser.cursor_key_return);


				retval.links = null;

			try { DebugEnterRule(GrammarFileName, "type_spec");
			DebugLocation(1578, 1);
			try 
			{
			// Transact_SQL.g:1579:2: ( type_name (pc= type_spac_precision_clause )? | cursor_key )
			int alt1281=2;
			try { DebugEnterDecision(1281, decisionCanBacktrack[1281]);
			// One token of lookahead chooses the alternative. A token in the listed set, which
			// includes NonQuotedIdentifier and a range of keyword token types, starts a type name.
			// CURSOR starts the cursor alternative, and any other token fails.
			int LA1281_0 = input.LA(1);
			if ((LA1281_0 == 15 || LA1281_0 == 18 || LA1281_0 == 20 || LA1281_0 == 34 || LA1281_0 == 38 || LA1281_0 == 43 || LA1281_0 == 46 || LA1281_0 == 68 || (LA1281_0 >= EXPAND && LA1281_0 <= EXPLICIT) || (LA1281_0 >= FAST && LA1281_0 <= FASTFIRSTROW) || LA1281_0 == 85 || LA1281_0 == 125 || LA1281_0 == 130 || LA1281_0 == 136 || LA1281_0 == 146 || (LA1281_0 >= KEEP && LA1281_0 <= KEEPFIXED) || LA1281_0 == LOOP || (LA1281_0 >= MATCHED && LA1281_0 <= MERGE) || LA1281_0 == 172 || LA1281_0 == 174 || LA1281_0 == NonQuotedIdentifier || LA1281_0 == 194 || LA1281_0 == 196 || LA1281_0 == 206 || LA1281_0 == 209 || LA1281_0 == 213 || LA1281_0 == 215 || (LA1281_0 >= REFERENCES && LA1281_0 <= REPEATABLEREAD) || LA1281_0 == ROBUST || (LA1281_0 >= ROLLUP && LA1281_0 <= ROWLOCK) || LA1281_0 == 237 || LA1281_0 == 244 || (LA1281_0 >= TABLOCK && LA1281_0 <= TARGET) || LA1281_0 == 255 || LA1281_0 == 270 || LA1281_0 == 272 || (LA1281_0 >= VIEW && LA1281_0 <= VIEWS) || (LA1281_0 >= XLOCK && LA1281_0 <= XMLDATA)))
			{
				alt1281 = 1;
			}
			else if ((LA1281_0 == CURSOR))
			{
				alt1281 = 2;
			}
			else
			{
				// While backtracking, failure is signalled by setting state.failed and returning
				// instead of throwing, so a speculative attempt can be dropped. Only at level zero
				// does it become a NoViableAltException, which the RecognitionException handler of
				// this rule catches.
				if (state.backtracking > 0) {state.failed = true; return retval;}
				var nvae = new Antlr.Runtime.NoViableAltException("", 1281, 0, input);
				DebugRecognitionException(nvae);
				throw nvae;
			}
			} finally { DebugExitDecision(1281); }
			switch (alt1281)
			{
			case 1:
				DebugEnterAlt(1);
				// Transact_SQL.g:1579:4: type_name (pc= type_spac_precision_clause )?
				{
				DebugLocation(1579, 4);
				// PushFollow records the tokens that may follow this call so that error recovery
				// inside type_name can resynchronise. PopFollow removes that entry as soon as the
				// call returns.
				PushFollow(Follow._type_name_in_type_spec31114);
				type_name259 = type_name();
				PopFollow();
				if (state.failed) return retval;
				// Actions are guarded by backtracking == 0, so speculative parses never create
				// links or touch the collection.
				if ( (state.backtracking == 0) )
				{

				        // The type-name links are created and stored in retval.links first. The
				        // precision step below works on this same collection, so it depends on
				        // this running before it.
				        retval.links = CreateTypeNameLink(type_name259);
				        AddLinksToCollection(retval.links);						
				}
				DebugLocation(1584, 3);
				// Transact_SQL.g:1584:3: (pc= type_spac_precision_clause )?
				int alt1280=2;
				try { DebugEnterSubRule(1280);
				try { DebugEnterDecision(1280, decisionCanBacktrack[1280]);
				try
				{
					// Whether a precision clause follows the type name is decided by the dfa1280
					// predictor rather than a one-token check. A prediction failure is rethrown
					// and reaches this rule's RecognitionException handler.
					alt1280 = dfa1280.Predict(input);
				}
				catch (NoViableAltException nvae)
				{
					DebugRecognitionException(nvae);
					throw;
				}
				} finally { DebugExitDecision(1280); }
				switch (alt1280)
				{
				case 1:
					DebugEnterAlt(1);
					// Transact_SQL.g:1584:5: pc= type_spac_precision_clause
					{
					DebugLocation(1584, 7);
					PushFollow(Follow._type_spac_precision_clause_in_type_spec31134);
					pc = type_spac_precision_clause();
					PopFollow();
					if (state.failed) return retval;
					if ( (state.backtracking == 0) )
					{

					        // Only precisionValReturn reaches ProcessPrecisionValue. For (50) it
					        // is 50 and for (max) it is MAX. For (10, 2) it is 10, because the
					        // number after the comma is not captured.
					        ProcessPrecisionValue(pc.precisionValReturn, retval.links);
					}
					}
					break;

				}
				} finally { DebugExitSubRule(1280); }

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// Transact_SQL.g:1590:4: cursor_key
				{
				DebugLocation(1590, 4);
				PushFollow(Follow._cursor_key_in_type_spec31143);
				// The cursor alternative only matches the keyword and creates no links, so
				// retval.links stays null on this path.
				cursor_key();
				PopFollow();
				if (state.failed) return retval;

				}
				break;
			}

			retval.Stop = input.LT(-1);
		}
		catch (RecognitionException re) 
		{
			// On a recognition error the rule reports it and lets Recover skip input. It still
			// returns retval, whose links may be null or only partly built.
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			TraceOut("type_spec", 392);
			LeaveRule_type_spec();
			LeaveRule("type_spec", 392);
		}
		DebugLocation(1591, 1);
		} finally { DebugExitRule(GrammarFileName, "type_spec"); }
		return retval;

		}

		// $ANTLR start "type_spac_precision_clause"
		// Transact_SQL.g:1594:1: type_spac_precision_clause returns [string precisionValReturn = string.Empty] : LPAREN (pVal= Integer | max_key | ( ( document_key | content_key )? table_name ) ) ( COMMA Integer )? RPAREN ;
		[GrammarRule("type_spac_precision_clause")]
		private TransactSQLParser.type_spac_precision_clause_return type_spac_precision_clause()
		{
		EnterRule_type_spac_precision_clause();
		EnterRule("type_spac_precision_clause", 393);
		TraceIn("type_spac_precision_clause", 393);
			var retval = new TransactSQLParser.type_spac_precision_clause_return(this) { Start = input.LT(1) };
			IToken pVal = null;
			TransactSQLParser.max_key_return max_key261 = default(TransactSQLParser.max_key_return);

			TransactSQLParser.document_key_return document_key262 = default(TransactSQLParser.document_key_return);

			TransactSQLParser.content_key_return content_key263 = default(TransactSQLParser.content_key_return);


				// precisionValReturn starts empty and stays empty for the table_name form, which
				// assigns nothing.
				retval.precisionValReturn = string.Empty;

			try { DebugEnterRule(GrammarFileName, "type_spac_precision_clause");
			DebugLocation(1597, 3);
			try 
			{
			// Transact_SQL.g:1599:2: ( LPAREN (pVal= Integer | max_key | ( ( document_key | content_key )? table_name ) ) ( COMMA Integer )? RPAREN )
			DebugEnterAlt(1);
			// Transact_SQL.g:1599:4: LPAREN (pVal= Integer | max_key | ( ( document_key | content_key )? table_name ) ) ( COMMA Integer )? RPAREN
			{
			DebugLocation(1599, 4);
			Match(input,LPAREN,Follow._LPAREN_in_type_spac_precision_clause31162); if (state.failed) return retval;
			DebugLocation(1599, 11);
			// Transact_SQL.g:1599:11: (pVal= Integer | max_key | ( ( document_key | content_key )? table_name ) )
			int alt1283=3;
			try { DebugEnterSubRule(1283);
			try { DebugEnterDecision(1283, decisionCanBacktrack[1283]);
			// The token after LPAREN selects the form. An Integer token selects the integer form,
			// and a NonQuotedIdentifier is checked further. Any token in the listed keyword set
			// goes straight to the table_name form, and anything else fails.
			switch (input.LA(1))
			{
			case Integer:
				{
				alt1283 = 1;
				}
				break;
			case NonQuotedIdentifier:
				{
				int LA1283_2 = input.LA(2);
				// max is not a separate token type, so the text of the identifier is compared
				// ignoring case. MAX, Max and max all choose max_key, while any other identifier
				// is read as the start of table_name.
				if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "max"))))
				{
					alt1283 = 2;
				}
				else 
				{
					alt1283 = 3;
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
			case EXPAND:
			case EXPLICIT:
			case FAST:
			case FASTFIRSTROW:
			case 85:
			case 125:
			case 130:
			case 135:
			case 136:
			case 146:
			case KEEP:
			case KEEPFIXED:
			case LOOP:
			case MATCHED:
			case 165:
			case MERGE:
			case 172:
			case 174:
			case 194:
			case 196:
			case 206:
			case 209:
			case 213:
			case 215:
			case REFERENCES:
			case 218:
			case REPEATABLEREAD:
			case ROBUST:
			case ROLLUP:
			case 228:
			case ROWLOCK:
			case 237:
			case 244:
			case TABLOCK:
			case 252:
			case TARGET:
			case 255:
			case 270:
			case 272:
			case VIEW:
			case VIEWS:
			case XLOCK:
			case 290:
			case XMLDATA:
				{
				alt1283 = 3;
				}
				break;
			default:
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					var nvae = new Antlr.Runtime.NoViableAltException("", 1283, 0, input);
					DebugRecognitionException(nvae);
					throw nvae;
				}
			}
			} finally { DebugExitDecision(1283); }
			switch (alt1283)
			{
			case 1:
				DebugEnterAlt(1);
				// Transact_SQL.g:1599:14: pVal= Integer
				{
				DebugLocation(1599, 16);
				// The integer is returned as the token's text without conversion, so whatever
				// digits appear in the source are passed on as written.
				pVal = (IToken)Match(input,Integer,Follow._Integer_in_type_spac_precision_clause31173); if (state.failed) return retval;
				if ( (state.backtracking == 0) )
				{
				retval.precisionValReturn = pVal.Text;
				}
				}
				break;
			case 2:
				DebugEnterAlt(2);
				// Transact_SQL.g:1600:14: max_key
				{
				DebugLocation(1600, 14);
				PushFollow(Follow._max_key_in_type_spac_precision_clause31179);
				max_key();
				PopFollow();
				if (state.failed) return retval;
				if ( (state.backtracking == 0) )
				{
				retval.precisionValReturn = "MAX";
				}
				}
				break;
			case 3:
				DebugEnterAlt(3);
				// Transact_SQL.g:1601:14: ( ( document_key | content_key )? table_name )
				{
				DebugLocation(1601, 14);
				// Transact_SQL.g:1601:14: ( ( document_key | content_key )? table_name )
				DebugEnterAlt(1);
				// Transact_SQL.g:1602:16: ( document_key | content_key )? table_name
				{
				DebugLocation(1602, 16);
				// Transact_SQL.g:1602:16: ( document_key | content_key )?
				int alt1282=3;
				try { DebugEnterSubRule(1282);
				try { DebugEnterDecision(1282, decisionCanBacktrack[1282]);
				// The document or content prefix is taken only when the identifier text equals one
				// of those words, ignoring case. Otherwise alt1282 keeps its value of 3, which
				// matches no case, so the prefix is skipped and table_name is parsed directly.
				int LA1282_0 = input.LA(1);
				if ((LA1282_0 == NonQuotedIdentifier))
				{
					int LA1282_1 = input.LA(2);
					if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "document"))))
					{
						alt1282 = 1;
					}
					else if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "content"))))
					{
						alt1282 = 2;
					}
				}
				} finally { DebugExitDecision(1282); }
				switch (alt1282)
				{
				case 1:
					DebugEnterAlt(1);
					// Transact_SQL.g:1603:18: document_key
					{
					DebugLocation(1603, 18);
					PushFollow(Follow._document_key_in_type_spac_precision_clause31186);
					document_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 2:
					DebugEnterAlt(2);
					// Transact_SQL.g:1604:18: content_key
					{
					DebugLocation(1604, 18);
					PushFollow(Follow._content_key_in_type_spac_precision_clause31190);
					content_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;

				}
				} finally { DebugExitSubRule(1282); }

				DebugLocation(1606, 16);
				PushFollow(Follow._table_name_in_type_spac_precision_clause31194);
				table_name();
				PopFollow();
				if (state.failed) return retval;

				}

				}
				break;

			}
			} finally { DebugExitSubRule(1283); }

			DebugLocation(1610, 3);
			// Transact_SQL.g:1610:3: ( COMMA Integer )?
			int alt1284=2;
			try { DebugEnterSubRule(1284);
			try { DebugEnterDecision(1284, decisionCanBacktrack[1284]);
			int LA1284_0 = input.LA(1);
			// A second number is accepted only after a comma. It is checked for syntax but not
			// stored in the return value.
			if ((LA1284_0 == COMMA))
			{
				alt1284 = 1;
			}
			} finally { DebugExitDecision(1284); }
			switch (alt1284)
			{
			case 1:
				DebugEnterAlt(1);
				// Transact_SQL.g:1610:5: COMMA Integer
				{
				DebugLocation(1610, 5);
				Match(input,COMMA,Follow._COMMA_in_type_spac_precision_clause31202); if (state.failed) return retval;
				DebugLocation(1610, 11);
				Match(input,Integer,Follow._Integer_in_type_spac_precision_clause31205); if (state.failed) return retval;

				}
				break;

			}
			} finally { DebugExitSubRule(1284); }

			DebugLocation(1611, 3);
			// The clause has to close with RPAREN. A missing one throws at backtracking level
			// zero, or sets state.failed while backtracking.
			Match(input,RPAREN,Follow._RPAREN_in_type_spac_precision_clause31212); if (state.failed) return retval;

			}

			retval.Stop = input.LT(-1);
		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			TraceOut("type_spac_precision_clause", 393);
			LeaveRule_type_spac_precision_clause();
			LeaveRule("type_spac_precision_clause", 393);
		}
		DebugLocation(1612, 1);
		} finally { DebugExitRule(GrammarFileName, "type_spac_precision_clause"); }
		return retval;

		}

	}
}
