/*
 * Recognises the GROUP BY element forms, GROUPING SETS lists, the HAVING clause and the OPTION
 * hint list of T-SQL queries by recursive descent over a token stream shared through input and
 * state. Every rule brackets its work with EnterRule and LeaveRule. Before each sub-rule call it
 * pushes a follow set, and it pops that set after the call. After every match or call it checks
 * state.failed, so a failure while backtracking unwinds the whole call chain without exceptions.
 * Outside backtracking, a RecognitionException is reported and recovered from inside the rule that
 * caught it, and the caller carries on with the following tokens. Only havingClause returns a
 * value, passing the search condition's expDetails upward; the other rules only consume tokens.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;
	
	using System.Collections.Generic;
	using Talmerex.VisualExpert.ParserV2.Helpers;
	
	using IToken = Antlr.Runtime.IToken;

	public partial class TransactSQLParser : BaseParser {

		/// <summary>
		/// Parses one GROUP BY element by choosing an alternative from a single token of lookahead
		/// and then delegating to simple_group_by_item.
		/// </summary>
		[GrammarRule("composite_element")]
		private void composite_element() 
		{
			EnterRule("composite_element", SOURCE);
			try 
			{
				// alt885 holds the chosen alternative; the prediction below sets it to 1 for every
				// token it accepts and leaves the method for any other token.
				int alt885 = 2;
				try 
				{
					int LA885_1 = input.LA(1);
					
					// Accepts the token kinds that can begin a simple group-by item, tested as
					// single values and as contiguous ranges of token type numbers, so reordering
					// the token vocabulary changes what these ranges cover.
					if ((LA885_1==12||LA885_1==15||LA885_1==18||LA885_1==20||LA885_1==28||LA885_1==34||LA885_1==38||LA885_1==41||LA885_1==43||LA885_1==46||(LA885_1 >= CURRENT_TIMESTAMP && LA885_1 <= CURRENT_USER)||LA885_1==51||LA885_1==68||(LA885_1 >= EXISTS && LA885_1 <= EXPLICIT)||(LA885_1 >= FAST && LA885_1 <= FASTFIRSTROW)||LA885_1==FORCE||(LA885_1 >= F_CONNECTIONS && LA885_1 <= F_VERSION)||LA885_1==125||LA885_1==130||LA885_1==133||(LA885_1 >= IDENTITY && LA885_1 <= IDENTITYCOL)||LA885_1==146||LA885_1==148||(LA885_1 >= KEEP && LA885_1 <= KEEPFIXED)||(LA885_1 >= LCURLY && LA885_1 <= LEFT)||LA885_1==LOOP||(LA885_1 >= MATCHED && LA885_1 <= MINUS)||LA885_1==172||LA885_1==174||LA885_1==178||(LA885_1 >= NULL && LA885_1 <= NonQuotedIdentifier)||LA885_1==194||LA885_1==196||LA885_1==200||LA885_1==206||LA885_1==209||LA885_1==213||LA885_1==215||(LA885_1 >= REFERENCES && LA885_1 <= REPEATABLEREAD)||(LA885_1 >= RIGHT && LA885_1 <= ROBUST)||(LA885_1 >= ROLLUP && LA885_1 <= ROWLOCK)||LA885_1==Real||(LA885_1 >= SERIALIZABLE && LA885_1 <= SESSION_USER)||LA885_1==SOURCE||LA885_1==SYSTEM_USER||(LA885_1 >= TABLOCK && LA885_1 <= TARGET)||(LA885_1 >= TIES && LA885_1 <= TILDE)||LA885_1==268||LA885_1==270||LA885_1==272||LA885_1==274||(LA885_1 >= VIEW && LA885_1 <= Variable)||(LA885_1 >= XLOCK && LA885_1 <= XMLDATA)))
					{
						alt885 = 1;
					}
					else if ((LA885_1 == LPAREN))
					{
						// An opening parenthesis is routed the same way, so simple_group_by_item
						// receives it as its first token.
						alt885 = 1;
					}
					else 
					{
						// While backtracking, an unexpected token only sets state.failed and
						// returns, letting the enclosing speculative attempt try another path
						// cheaply; otherwise a NoViableAltException is thrown and handled by the
						// catch below.
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae_d885s0 =
							new NoViableAltException("", 882, 0, input);
						
						throw nvae_d885s0;
					}
				}
				finally 
				{
				}
				switch (alt885) 
				{
				case 1 :
					{
						// The pushed follow set tells error recovery which tokens may legally come
						// after the sub-rule, and the _fsp decrement pops it once the call
						// returns, so every push needs its matching pop.
						PushFollow(Follow._simple_group_by_item_in_composite_element20943);
						simple_group_by_item();
						state._fsp--;
						// Returning at once on state.failed keeps a failed speculative parse from
						// consuming further tokens.
						if (state.failed) return ;
					}
					break;
				case 2 :
					{
						Match(input,LPAREN,Follow._LPAREN_in_composite_element20956); if (state.failed) return ;
						PushFollow(Follow._simple_group_by_item_list_in_composite_element20958);
						simple_group_by_item_list();
						state._fsp--;
						if (state.failed) return ;
						Match(input,RPAREN,Follow._RPAREN_in_composite_element20960); if (state.failed) return ;
					}
					break;
				}
			}
			catch (RecognitionException re) 
			{
				// ReportError records the problem and Recover skips input until a token that can
				// follow this rule, so one syntax error does not end the parse; the method then
				// returns normally.
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				// Runs on every exit, including the early returns, so rule entry and exit calls
				// always stay paired.
				LeaveRule("composite_element", SOURCE);
			}
		}

		/// <summary>
		/// Parses one or more simple group-by items separated by commas; for "a, b, c"
		/// simple_group_by_item is called three times and both commas are consumed.
		/// </summary>
		[GrammarRule("simple_group_by_item_list")]
		private void simple_group_by_item_list() 
		{
			EnterRule("simple_group_by_item_list", STAR);
			try 
			{
				{
					PushFollow(Follow._simple_group_by_item_in_simple_group_by_item_list20973);
					simple_group_by_item();
					state._fsp--;
					if (state.failed) return ;
					// The loop continues only while the next token is a comma; any other token
					// ends the list without being consumed, leaving it for the caller to match.
					while (true) 
					{
						int alt886 = 2;
						try 
						{
							int LA886_0 = input.LA(1);
							
							if ((LA886_0 == COMMA))
							{
								alt886 = 1;
							}
						}
						finally 
						{
						}
						
						if (alt886 == 1)
						{
							Match(input,COMMA,Follow._COMMA_in_simple_group_by_item_list20976); if (state.failed) return ;
							PushFollow(Follow._simple_group_by_item_in_simple_group_by_item_list20978);
							simple_group_by_item();
							state._fsp--;
							if (state.failed) return ;
						}
						else
						{
							break;
						}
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
				LeaveRule("simple_group_by_item_list", STAR);
			}
		}

		/// <summary>
		/// Parses the two keywords through grouping_key and sets_key, then an opening parenthesis,
		/// a grouping_set_list and a closing parenthesis, in that fixed order.
		/// </summary>
		[GrammarRule("grouping_sets_spec")]
		private void grouping_sets_spec() 
		{
			EnterRule("grouping_sets_spec", STATISTICS);
			try 
			{
				{
					PushFollow(Follow._grouping_key_in_grouping_sets_spec20993);
					grouping_key();
					state._fsp--;
					if (state.failed) return ;
					PushFollow(Follow._sets_key_in_grouping_sets_spec20995);
					sets_key();
					state._fsp--;
					if (state.failed) return ;
					Match(input,LPAREN,Follow._LPAREN_in_grouping_sets_spec20997); if (state.failed) return ;
					PushFollow(Follow._grouping_set_list_in_grouping_sets_spec20999);
					grouping_set_list();
					state._fsp--;
					if (state.failed) return ;
					Match(input,RPAREN,Follow._RPAREN_in_grouping_sets_spec21001); if (state.failed) return ;
				}
				
			}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("grouping_sets_spec", STATISTICS);
			}
		}

		/// <summary>
		/// Parses one or more grouping sets separated by commas; it stops at the first token that
		/// is not a comma and does not consume it.
		/// </summary>
		[GrammarRule("grouping_set_list")]
		private void grouping_set_list() 
		{
			EnterRule("grouping_set_list", SYSTEM_USER);
			try 
			{
				{
					PushFollow(Follow._grouping_set_in_grouping_set_list21014);
					grouping_set();
					state._fsp--;
					if (state.failed) return ;
					while (true) 
					{
						int alt887 = 2;
						try 
						{
							int LA887_0 = input.LA(1);
							
							if ((LA887_0 == COMMA))
							{
								alt887 = 1;
							}
						}
						finally 
						{
						}
						
						if (alt887 == 1)
						{
							Match(input,COMMA,Follow._COMMA_in_grouping_set_list21017); if (state.failed) return ;
							PushFollow(Follow._grouping_set_in_grouping_set_list21019);
							grouping_set();
							state._fsp--;
							if (state.failed) return ;
						}
						else
						{
							break;
						}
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
				LeaveRule("grouping_set_list", SYSTEM_USER);
			}
		}

		/// <summary>
		/// Parses one element of a GROUPING SETS list; the prediction below accepts the same
		/// starting tokens as composite_element, including an opening parenthesis, and hands each
		/// of them to grouping_set_item.
		/// </summary>
		[GrammarRule("grouping_set")]
		private void grouping_set() 
		{
			EnterRule("grouping_set", SingleLineComment);
			try 
			{
				int alt888 = 2;
				try 
				{
					int LA888_1 = input.LA(1);
					
					if ((LA888_1==12||LA888_1==15||LA888_1==18||LA888_1==20||LA888_1==28||LA888_1==34||LA888_1==38||LA888_1==41||LA888_1==43||LA888_1==46||(LA888_1 >= CURRENT_TIMESTAMP && LA888_1 <= CURRENT_USER)||LA888_1==51||LA888_1==68||(LA888_1 >= EXISTS && LA888_1 <= EXPLICIT)||(LA888_1 >= FAST && LA888_1 <= FASTFIRSTROW)||LA888_1==FORCE||(LA888_1 >= F_CONNECTIONS && LA888_1 <= F_VERSION)||LA888_1==125||LA888_1==130||LA888_1==133||(LA888_1 >= IDENTITY && LA888_1 <= IDENTITYCOL)||LA888_1==146||LA888_1==148||(LA888_1 >= KEEP && LA888_1 <= KEEPFIXED)||(LA888_1 >= LCURLY && LA888_1 <= LEFT)||LA888_1==LOOP||(LA888_1 >= MATCHED && LA888_1 <= MINUS)||LA888_1==172||LA888_1==174||LA888_1==178||(LA888_1 >= NULL && LA888_1 <= NonQuotedIdentifier)||LA888_1==194||LA888_1==196||LA888_1==200||LA888_1==206||LA888_1==209||LA888_1==213||LA888_1==215||(LA888_1 >= REFERENCES && LA888_1 <= REPEATABLEREAD)||(LA888_1 >= RIGHT && LA888_1 <= ROBUST)||(LA888_1 >= ROLLUP && LA888_1 <= ROWLOCK)||LA888_1==Real||(LA888_1 >= SERIALIZABLE && LA888_1 <= SESSION_USER)||LA888_1==SOURCE||LA888_1==SYSTEM_USER||(LA888_1 >= TABLOCK && LA888_1 <= TARGET)||(LA888_1 >= TIES && LA888_1 <= TILDE)||LA888_1==268||LA888_1==270||LA888_1==272||LA888_1==274||(LA888_1 >= VIEW && LA888_1 <= Variable)||(LA888_1 >= XLOCK && LA888_1 <= XMLDATA)))
					{
						alt888 = 1;
					}
					else if ((LA888_1 == LPAREN))
					{
						alt888 = 2;
					}
					else 
					{
						// Same rule as in composite_element: fail silently while speculating,
						// throw a NoViableAltException otherwise.
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae_d888s0 =
							new NoViableAltException("", 885, 0, input);
						
						throw nvae_d888s0;
					}
				}
				finally 
				{
				}
				switch (alt888) 
				{
				case 1 :
					{
						PushFollow(Follow._grouping_set_item_in_grouping_set21039);
						grouping_set_item();
						state._fsp--;
						if (state.failed) return ;
					}
					break;
				case 2 :
					{
						Match(input,LPAREN,Follow._LPAREN_in_grouping_set21057); if (state.failed) return ;
						PushFollow(Follow._grouping_set_item_list_in_grouping_set21059);
						grouping_set_item_list();
						state._fsp--;
						if (state.failed) return ;
						Match(input,RPAREN,Follow._RPAREN_in_grouping_set21061); if (state.failed) return ;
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
				LeaveRule("grouping_set", SingleLineComment);
			}
		}

		/// <summary>
		/// Matches the token pair "(" ")" with nothing between them; each Match returns early if it
		/// fails while backtracking.
		/// </summary>
		[GrammarRule("empty_group")]
		private void empty_group() 
		{
			EnterRule("empty_group", T);
			try 
			{
				{
					Match(input,LPAREN,Follow._LPAREN_in_empty_group21079); if (state.failed) return ;
					Match(input,RPAREN,Follow._RPAREN_in_empty_group21081); if (state.failed) return ;
				}
				
			}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("empty_group", T);
			}
		}

		/// <summary>
		/// Parses a grouping set item; the lookahead below decides which sub-rule handles it:
		/// simple_group_by_item, rollup_spec or cube_spec.
		/// </summary>
		[GrammarRule("grouping_set_item")]
		private void grouping_set_item() 
		{
			EnterRule("grouping_set_item", TABLE);
			try 
			{
				int alt889 = 3;
				try 
				{
					int LA889_1 = input.LA(1);
					
					// This first test already includes LPAREN; ROLLUP and token type 46 are
					// checked afterwards and select rollup_spec and cube_spec respectively.
					if ((LA889_1==12||LA889_1==15||LA889_1==18||LA889_1==20||LA889_1==28||LA889_1==34||LA889_1==38||LA889_1==41||LA889_1==43||(LA889_1 >= CURRENT_TIMESTAMP && LA889_1 <= CURRENT_USER)||LA889_1==51||LA889_1==68||(LA889_1 >= EXISTS && LA889_1 <= EXPLICIT)||(LA889_1 >= FAST && LA889_1 <= FASTFIRSTROW)||LA889_1==FORCE||(LA889_1 >= F_CONNECTIONS && LA889_1 <= F_VERSION)||LA889_1==125||LA889_1==130||LA889_1==133||(LA889_1 >= IDENTITY && LA889_1 <= IDENTITYCOL)||LA889_1==146||LA889_1==148||(LA889_1 >= KEEP && LA889_1 <= KEEPFIXED)||(LA889_1 >= LCURLY && LA889_1 <= LEFT)||LA889_1==LOOP||LA889_1==LPAREN||(LA889_1 >= MATCHED && LA889_1 <= MINUS)||LA889_1==172||LA889_1==174||LA889_1==178||(LA889_1 >= NULL && LA889_1 <= NonQuotedIdentifier)||LA889_1==194||LA889_1==196||LA889_1==200||LA889_1==206||LA889_1==209||LA889_1==213||LA889_1==215||(LA889_1 >= REFERENCES && LA889_1 <= REPEATABLEREAD)||(LA889_1 >= RIGHT && LA889_1 <= ROBUST)||(LA889_1 >= 228 && LA889_1 <= ROWLOCK)||LA889_1==Real||(LA889_1 >= SERIALIZABLE && LA889_1 <= SESSION_USER)||LA889_1==SOURCE||LA889_1==SYSTEM_USER||(LA889_1 >= TABLOCK && LA889_1 <= TARGET)||(LA889_1 >= TIES && LA889_1 <= TILDE)||LA889_1==268||LA889_1==270||LA889_1==272||LA889_1==274||(LA889_1 >= VIEW && LA889_1 <= Variable)||(LA889_1 >= XLOCK && LA889_1 <= XMLDATA)))
					{
						alt889 = 1;
					}
					else if ((LA889_1 == ROLLUP))
					{
						alt889 = 2;
					}
					else if ((LA889_1 == 46))
					{
						alt889 = 3;
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae_d889s0 =
							new NoViableAltException("", 886, 0, input);
						
						throw nvae_d889s0;
					}
				}
				finally 
				{
				}
				switch (alt889) 
				{
				case 1 :
					{
						PushFollow(Follow._simple_group_by_item_in_grouping_set_item21094);
						simple_group_by_item();
						state._fsp--;
						if (state.failed) return ;
					}
					break;
				case 2 :
					{
						PushFollow(Follow._rollup_spec_in_grouping_set_item21107);
						rollup_spec();
						state._fsp--;
						if (state.failed) return ;
					}
					break;
				case 3 :
					{
						PushFollow(Follow._cube_spec_in_grouping_set_item21120);
						cube_spec();
						state._fsp--;
						if (state.failed) return ;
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
				LeaveRule("grouping_set_item", TABLE);
			}
		}

		/// <summary>
		/// Parses one or more grouping set items separated by commas, consuming each comma before
		/// parsing the next item.
		/// </summary>
		[GrammarRule("grouping_set_item_list")]
		private void grouping_set_item_list() 
		{
			EnterRule("grouping_set_item_list", TABLOCK);
			try 
			{
				{
					PushFollow(Follow._grouping_set_item_in_grouping_set_item_list21133);
					grouping_set_item();
					state._fsp--;
					if (state.failed) return ;
					while (true) 
					{
						int alt890 = 2;
						try 
						{
							int LA890_0 = input.LA(1);
							
							if ((LA890_0 == COMMA))
							{
								alt890 = 1;
							}
						}
						finally 
						{
						}
						
						if (alt890 == 1)
						{
							Match(input,COMMA,Follow._COMMA_in_grouping_set_item_list21136); if (state.failed) return ;
							PushFollow(Follow._grouping_set_item_in_grouping_set_item_list21138);
							grouping_set_item();
							state._fsp--;
							if (state.failed) return ;
						}
						else
						{
							break;
						}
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
				LeaveRule("grouping_set_item_list", TABLOCK);
			}
		}

		/// <summary>
		/// Parses HAVING followed by a search condition and returns a result that spans those
		/// tokens and carries the condition's expDetails.
		/// </summary>
		[GrammarRule("havingClause")]
		private TransactSQLParser.havingClause_return havingClause() 
		{
			EnterRule("havingClause", TABLOCKX);
			// retval is created before any matching, so every early return, including a failed
			// backtracking attempt, still hands the caller a non-null object.
			TransactSQLParser.havingClause_return retval = new TransactSQLParser.havingClause_return(this);
			// Start records the first lookahead token, which the following Match requires to be
			// HAVING.
			retval.Start = input.LT(1);
			TransactSQLParser.searchCondition_return searchCondition57 = default(TransactSQLParser.searchCondition_return);
			
			
			try 
			{
				{
					Match(input,HAVING,Follow._HAVING_in_havingClause21157); if (state.failed) return retval;
					PushFollow(Follow._searchCondition_in_havingClause21161);
					searchCondition57 = searchCondition();
					state._fsp--;
					if (state.failed) return retval;
					// Actions run only when not backtracking, so a speculative parse never sets
					// expDetails; after a real parse retval.expDetails takes the value returned by
					// the search condition.
					if (state.backtracking == 0)
					{
						
						retval.expDetails = searchCondition57.expDetails;
						
					}
					// LT(-1) is the last consumed token, the end of the search condition, so Start
					// to Stop covers the whole clause; when a RecognitionException is caught
					// first, Stop is left unset.
					retval.Stop = input.LT(-1);
					
				}
				
			}
			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("havingClause", TABLOCKX);
			}
			// Also reached after error recovery, so a caller can receive a result whose expDetails
			// was never assigned.
			return retval;
		}

		/// <summary>
		/// Parses OPTION, an opening parenthesis and at least one queryHint; for "OPTION (h1, h2)"
		/// queryHint is called twice before the closing parenthesis is matched.
		/// </summary>
		[GrammarRule("optionClause")]
		private void optionClause() 
		{
			EnterRule("optionClause", TARGET);
			try 
			{
				{
					Match(input,OPTION,Follow._OPTION_in_optionClause21186); if (state.failed) return ;
					Match(input,LPAREN,Follow._LPAREN_in_optionClause21188); if (state.failed) return ;
					PushFollow(Follow._queryHint_in_optionClause21190);
					queryHint();
					state._fsp--;
					if (state.failed) return ;
					// Each comma must be followed by another hint, so with a trailing comma
					// queryHint sees the closing parenthesis as its first token.
					while (true) 
					{
						int alt891 = 2;
						try 
						{
							int LA891_0 = input.LA(1);
							
							if ((LA891_0 == COMMA))
							{
								alt891 = 1;
							}
						}
						finally 
						{
						}
						
						if (alt891 == 1)
						{
							Match(input,COMMA,Follow._COMMA_in_optionClause21193); if (state.failed) return ;
							PushFollow(Follow._queryHint_in_optionClause21195);
							queryHint();
							state._fsp--;
							if (state.failed) return ;
						}
						else
						{
							break;
						}
					}
					
					// The loop leaves the first non-comma token unconsumed, and this Match
					// requires it to be the closing parenthesis of the hint list.
					Match(input,RPAREN,Follow._RPAREN_in_optionClause21199); if (state.failed) return ;
				}
				
			}
			catch (RecognitionException re) 
			{
				// Recovery here resynchronises after a bad hint list, so a statement containing a
				// malformed OPTION clause can still be parsed to its end.
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("optionClause", TARGET);
			}
		}
	}
}
