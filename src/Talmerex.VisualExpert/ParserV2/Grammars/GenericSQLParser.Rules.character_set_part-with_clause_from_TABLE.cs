/*
 * Recognises several SQL fragments by matching tokens from an ANTLR token stream, and for WITH
 * clauses records the referenced tables and columns in VESqlStatement and ExpressionDetails
 * objects. with_clause drives the WITH path: it calls with_select_statement once per
 * comma-separated entry, which calls with_clause_from_TABLE for the entry name and alias, then
 * reads the column list and the parenthesised select and hands each collected statement to
 * GenerateLinksFromStatement. within_or_over_part returns column expressions to its caller, while
 * type_name and character_set_part only consume tokens. All rules share the parser state: once
 * state.failed is set after a sub-rule the rule returns at once, and link or container side
 * effects run only when state.backtracking is zero, so speculative parses leave the collected
 * results untouched. Recognition errors are reported and recovered from inside each rule rather
 * than passed to the caller.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System.Collections.Generic;
	using Antlr.Runtime;
	using Talmerex.VisualExpert.Common.Model;
	using Talmerex.VisualExpert.ParserManagerV2;

	public partial class GenericSQLParser : BaseParser
	{
		/// <summary>
		/// Matches the character and set keyword sub-rules followed by an identifier, then
		/// optionally a PERCENT and a second identifier; it returns nothing and records no links,
		/// so its only effect is to advance the input.
		/// </summary>
		[GrammarRule("character_set_part")]
		private void character_set_part()
		{
			// EnterRule is paired with the LeaveRule in the outer finally, which runs on every
			// exit path, including the early returns after a failed sub-rule.
			EnterRule("character_set_part", 106);
			try
			{
				try
				{
					{
					// Each sub-rule call is bracketed by PushFollow and PopFollow so that error
					// recovery inside the sub-rule knows which tokens may follow it here.
					PushFollow(Follow._character_key_in_character_set_part13578);
					character_key();
					PopFollow();
					// state.failed is set by a sub-rule that fails while backtracking; returning
					// at once stops any further input from being consumed on that failed path.
					if (state.failed) return ;
					PushFollow(Follow._set_key_in_character_set_part13580);
					set_key();
					PopFollow();
					if (state.failed) return ;
					PushFollow(Follow._id_in_character_set_part13582);
					id();
					PopFollow();
					if (state.failed) return ;
					// The default of 2 means the optional part is skipped, and only a PERCENT as
					// the very next token selects 1; because the switch has no case 2, any other
					// token leaves the rule with the identifier as its last consumed token.
					int alt626 = 2;
					try
					{
						int LA626_1 = input.LA(1);
						
						if ((LA626_1 == PERCENT))
						{
							alt626 = 1;
						}
					}
					finally
					{
					}
					switch (alt626)
					{
						case 1:
							{
							Match(input, PERCENT, Follow._PERCENT_in_character_set_part13586);
							if (state.failed) return ;
							PushFollow(Follow._id_in_character_set_part13588);
							id();
							PopFollow();
							if (state.failed) return ;
							
							}
							break;
					
					}
					}
				}
				catch (RecognitionException re)
				{
					// The error is recorded and the input is resynchronised, and then the method
					// returns normally, so the caller carries on as though the rule had finished.
					ReportError(re);
					Recover(input, re);
				}
			}
			finally
			{
				// do for sure before leaving
				LeaveRule("character_set_part", 106);
			}
			return ;
		}
		
		// $ANTLR start "type_name"
		[GrammarRule("type_name")]
		private Antlr.Runtime.ParserRuleReturnScope<IToken> type_name()
		{
			// Matches a dotted name made of one sqlIDEx followed by any number of DOT sqlIDEx
			// pairs; for a.b.c that is three identifiers and two dots, and the returned scope
			// brackets the whole name with its Start and Stop tokens.
			EnterRule("type_name", 107);
			Antlr.Runtime.ParserRuleReturnScope<IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
			// Start is captured before anything is consumed, so it points at the first identifier
			// of the name.
			retval.Start = input.LT(1);
			
			try
			{
				try
				{
					{
					PushFollow(Follow._sqlIDEx_in_type_name13607);
					sqlIDEx();
					PopFollow();
					if (state.failed) return retval;
					try
					{
						bool loop627 = true;
						// Each pass consumes exactly one DOT and one identifier, and the loop ends
						// at the first token that is not a DOT.
						while (loop627)
						{
							int alt627 = 2;
							try
							{
								int LA627_1 = input.LA(1);
								
								if ((LA627_1 == DOT))
								{
									alt627 = 1;
								}
							}
							finally
							{
							}
							switch (alt627)
							{
								case 1:
									{
									Match(input, DOT, Follow._DOT_in_type_name13610);
									if (state.failed) return retval;
									PushFollow(Follow._sqlIDEx_in_type_name13612);
									sqlIDEx();
									PopFollow();
									if (state.failed) return retval;
									
									}
									break;
							
								default: 
									loop627 = false;
									break;
									
							}
						}
					}
					finally
					{
					}
					
					// LT(-1) is the last consumed token, so for a.b.c Stop is c; on a failed early
					// return or a caught error this line is skipped and Stop stays unset.
					retval.Stop = input.LT(-1);
					
					}
				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input, re);
				}
			}
			finally
			{
				// do for sure before leaving
				LeaveRule("type_name", 107);
			}
			return retval;
		}
		
		// $ANTLR start "within_or_over_part"
		[GrammarRule("within_or_over_part")]
		private System.Collections.Generic.List<Talmerex.VisualExpert.ParserManagerV2.ExpressionDetails> within_or_over_part()
		{
			// Returns the column expressions found in a WITHIN GROUP ordering or an OVER clause.
			EnterRule("within_or_over_part", 108);
			System.Collections.Generic.List<Talmerex.VisualExpert.ParserManagerV2.ExpressionDetails> column = null;
		
		
			List<ExpressionDetails> o = null;
			List<ExpressionDetails> oc = null;
			
			
			    // The list is created before parsing, so the caller always receives a non-null
			    // list, which is empty after a failure or a caught error.
			    column = new List<ExpressionDetails>();
			
			try
			{
				try
				{
					int alt628 = 2;
					try
					{
						int LA628_0 = input.LA(1);
						
						// The choice needs two tokens: the first must be a TOUTID whose text is
						// within or over, ignoring case, and the second decides; within GROUP
						// selects 1, over followed by LPAREN selects 2, and within followed by
						// LPAREN matches neither and raises a NoViableAltException.
						if ((LA628_0 == TOUTID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "within") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "over"))))
						{
							int LA628_1 = input.LA(2);
							
							if ((LA628_1 == GROUP) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "within"))))
							{
								alt628 = 1;
							}
							else if ((LA628_1 == LPAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "over"))))
							{
								alt628 = 2;
							}
							else
							{
								// While backtracking, no exception is thrown; the rule marks the
								// failure and returns the empty list so the speculating caller can
								// try another path.
								if (state.backtracking > 0) {state.failed = true; return column;}
								NoViableAltException nvae =
									new NoViableAltException("", 446, 1, input);
								
								throw nvae;
							}
						}
						else
						{
							// The same fallback applies when the first token is not a within or
							// over identifier at all.
							if (state.backtracking > 0) {state.failed = true; return column;}
							NoViableAltException nvae =
								new NoViableAltException("", 446, 0, input);
							
							throw nvae;
						}
					}
					finally
					{
					}
					switch (alt628)
					{
						case 1:
							{
							PushFollow(Follow._within_key_in_within_or_over_part13645);
							within_key();
							PopFollow();
							if (state.failed) return column;
							// After the within keyword the rule requires GROUP, an opening
							// parenthesis, an order list and a closing parenthesis, in that order.
							Match(input, GROUP, Follow._GROUP_in_within_or_over_part13647);
							if (state.failed) return column;
							Match(input, LPAREN, Follow._LPAREN_in_within_or_over_part13656);
							if (state.failed) return column;
							PushFollow(Follow._order_in_within_or_over_part13670);
							o = order();
							PopFollow();
							if (state.failed) return column;
							// The order expressions are added to the result and tagged as
							// GroupOrderBy locations only outside backtracking.
							if ((state.backtracking == 0))
							{
							    column.AddRange(o);
							    SetLinkLocationType(o, VELinkLocationType.SQL_OrderBy);
							}
							Match(input, RPAREN, Follow._RPAREN_in_within_or_over_part13680);
							if (state.failed) return column;
							
							}
							break;
						case 2:
							{
							PushFollow(Follow._over_clause_in_within_or_over_part13698);
							oc = over_clause();
							PopFollow();
							if (state.failed) return column;
							// Expressions from over_clause are appended as returned, without being
							// tagged with a location type here.
							if ((state.backtracking == 0))
							{
							    column.AddRange(oc);
							}
							
							}
							break;
					
					}
				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input, re);
				}
			}
			finally
			{
				// do for sure before leaving
				LeaveRule("within_or_over_part", 108);
			}
			return column;
		}
		
		// $ANTLR start "with_clause"
		[GrammarRule("with_clause")]
		private void with_clause()
		{
			// Matches WITH followed by one or more comma-separated entries, each of which may be
			// preceded by its own RECURSIVE keyword.
			EnterRule("with_clause", 109);
		
		
			// s and s2 hold only the most recent entry's statement; nothing is returned, and each
			// entry's links are generated as soon as that entry has been parsed, in source order.
			VESqlStatement s = null;
			VESqlStatement s2 = null;
			
			
			try
			{
				try
				{
					{
					Match(input, WITH, Follow._WITH_in_with_clause13729);
					if (state.failed) return ;
					int alt629 = 2;
					try
					{
						int LA629_1 = input.LA(1);
						
						// RECURSIVE is optional; only that exact token as the next token is
						// consumed before the first entry.
						if ((LA629_1 == RECURSIVE))
						{
							alt629 = 1;
						}
					}
					finally
					{
					}
					switch (alt629)
					{
						case 1:
							{
							Match(input, RECURSIVE, Follow._RECURSIVE_in_with_clause13731);
							if (state.failed) return ;
							
							}
							break;
					
					}
					
					PushFollow(Follow._with_select_statement_in_with_clause13738);
					s = with_select_statement();
					PopFollow();
					if (state.failed) return ;
					if ((state.backtracking == 0))
					{
					    // Links are produced only outside backtracking, so a speculative parse of
					    // the clause adds none.
					    GenerateLinksFromStatement(s); 
					}
					try
					{
						bool loop631 = true;
						while (loop631)
						{
							int alt631 = 2;
							try
							{
								// Whether another entry follows is decided by the dfa449
								// prediction over the upcoming input rather than by a single-token
								// check; a prediction of 1 continues with COMMA and another entry,
								// and anything else ends the list.
								alt631 = dfa449.Predict(input);
							}
							catch (NoViableAltException nvae)
							{
							    throw;
							}
							switch (alt631)
							{
								case 1:
									{
									Match(input, COMMA, Follow._COMMA_in_with_clause13755);
									if (state.failed) return ;
									int alt630 = 2;
									try
									{
										int LA630_1 = input.LA(1);
										
										if ((LA630_1 == RECURSIVE))
										{
											alt630 = 1;
										}
									}
									finally
									{
									}
									switch (alt630)
									{
										case 1:
											{
											Match(input, RECURSIVE, Follow._RECURSIVE_in_with_clause13758);
											if (state.failed) return ;
											
											}
											break;
									
									}
									
									PushFollow(Follow._with_select_statement_in_with_clause13763);
									s2 = with_select_statement();
									PopFollow();
									if (state.failed) return ;
									if ((state.backtracking == 0))
									{
									    GenerateLinksFromStatement(s2); 
									}
									
									}
									break;
							
								default: 
									loop631 = false;
									break;
									
							}
						}
					}
					finally
					{
					}
					}
				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input, re);
				}
			}
			finally
			{
				// do for sure before leaving
				LeaveRule("with_clause", 109);
			}
			return ;
		}
		
		// $ANTLR start "with_select_statement"
		[GrammarRule("with_select_statement")]
		private Talmerex.VisualExpert.ParserManagerV2.VESqlStatement with_select_statement()
		{
			// Parses one WITH entry of the form name [alias] [(col, ...)] AS one or more opening
			// parentheses, a select, an optional compound part and trailing closing parentheses;
			// the returned statement holds the table link of the name and the column links of the
			// column list, while the select itself is linked through GenerateLinksFromStatement.
			EnterRule("with_select_statement", 110);
		
		
			VESqlStatement statement = null;
			
			ExpressionDetails s = null;
			ParserV2.Grammars.GenericSQLParser.exp_return e = default(ParserV2.Grammars.GenericSQLParser.exp_return);
			
			ParserV2.Grammars.GenericSQLParser.exp_return e2 = default(ParserV2.Grammars.GenericSQLParser.exp_return);
			
			ExpressionDetails selectKeyword = null;
			VESqlStatement s2 = null;
			
			List<VESqlStatement> extSel = null;
			
			
			    // The statement is created up front, so early returns and caught errors still
			    // yield a non-null statement with whatever links were added so far.
			    statement = new VESqlStatement();
			    IToken left = null;
			    VEParserItemBase selectKeyWordContainer = null;
			    VEParserItemBase unionSelectKeyWordContainer = null;
			    
			    // lparenCount counts the opening parentheses consumed after AS, and each closing
			    // parenthesis taken by the trailing loops decrements it; the count changes only
			    // outside backtracking.
			    int lparenCount = 0;
			
			
			try
			{
				try
				{
					{
					PushFollow(Follow._with_clause_from_TABLE_in_with_select_statement13797);
					s = with_clause_from_TABLE();
					PopFollow();
					if (state.failed) return statement;
					if ((state.backtracking == 0))
					{
					    // The table link built from the entry name and alias is always the first
					    // table link of the statement.
					    statement.TableLinks.Add(s);
					}
					int alt633 = 2;
					try
					{
						int LA633_0 = input.LA(1);
						
						// A column list is present only when the next token is LPAREN; otherwise
						// the entry goes straight to AS.
						if ((LA633_0 == LPAREN))
						{
							alt633 = 1;
						}
					}
					finally
					{
					}
					switch (alt633)
					{
						case 1:
							{
							Match(input, LPAREN, Follow._LPAREN_in_with_select_statement13808);
							if (state.failed) return statement;
							PushFollow(Follow._exp_in_with_select_statement13816);
							e = exp();
							PopFollow();
							if (state.failed) return statement;
							if ((state.backtracking == 0))
							{
							    // Each column expression's expLinks is appended in source order,
							    // so (a, b) gives two column links, a then b.
							    statement.ColumnLinks.Add(e.expLinks); 
							}
							try
							{
								bool loop632 = true;
								while (loop632)
								{
									int alt632 = 2;
									try
									{
										int LA632_0 = input.LA(1);
										
										if ((LA632_0 == COMMA))
										{
											alt632 = 1;
										}
									}
									finally
									{
									}
									switch (alt632)
									{
										case 1:
											{
											Match(input, COMMA, Follow._COMMA_in_with_select_statement13830);
											if (state.failed) return statement;
											PushFollow(Follow._exp_in_with_select_statement13834);
											e2 = exp();
											PopFollow();
											if (state.failed) return statement;
											if ((state.backtracking == 0))
											{
											    statement.ColumnLinks.Add(e2.expLinks); 
											}
											
											}
											break;
									
										default: 
											loop632 = false;
											break;
									   
									}
								}
							}
							finally
							{
							}
							
							Match(input, RPAREN, Follow._RPAREN_in_with_select_statement13844);
							if (state.failed) return statement;
							
							}
							break;
					
					}
					
					// AS is mandatory here; in an input like x AS (SELECT, with_clause_from_TABLE
					// leaves this AS unconsumed because LPAREN cannot start an alias.
					Match(input, AS, Follow._AS_in_with_select_statement13850);
					if (state.failed) return statement;
					// At least one LPAREN must follow AS: AS ((SELECT leaves cnt634 and
					// lparenCount at 2, while AS SELECT ends in an EarlyExitException, or a plain
					// failure while backtracking.
					int cnt634 = 0;
					try
					{
						bool loop634 = true;
						while (loop634)
						{
							int alt634 = 2;
							try
							{
								int LA634_0 = input.LA(1);
								
								if ((LA634_0 == LPAREN))
								{
									alt634 = 1;
								}
							}
							finally
							{
							}
							switch (alt634)
							{
								case 1:
									{
									Match(input, LPAREN, Follow._LPAREN_in_with_select_statement13854);
									if (state.failed) return statement;
									if ((state.backtracking == 0))
									{
									    lparenCount++;
									}
									cnt634++;
									
									}
									break;
							
								default: 
									if (cnt634 >= 1)
									{
										loop634 = false;
										break;
									}
									if (state.backtracking > 0) {state.failed = true; return statement;}
									EarlyExitException eee634 = new EarlyExitException(452, input);
									throw eee634;
									
							}
						}
					}
					finally
					{
					}
					
					if ((state.backtracking == 0))
					{
					    // The container is created from the next token, the select keyword, back
					    // to the last consumed parenthesis before select_KEYWORD consumes
					    // anything; it stays open while sel and any compound part are parsed and
					    // is removed only after them.
					    left = input.LT(1);
					    selectKeyWordContainer = CreateStatementItem(left, input.LT(-1), VEItemType.SQL_Select);
					}
					PushFollow(Follow._select_KEYWORD_in_with_select_statement13866);
					selectKeyword = select_KEYWORD();
					PopFollow();
					if (state.failed) return statement;
					PushFollow(Follow._sel_in_with_select_statement13870);
					s2 = sel();
					PopFollow();
					if (state.failed) return statement;
					if ((state.backtracking == 0))
					{
					    // The select keyword details are attached to the select statement first,
					    // and the links are generated from it afterwards.
					    AddSelectKeywordExpressionDetailsToStatement(s2, selectKeyword, selectKeyWordContainer);
					    GenerateLinksFromStatement(s2); 
					}
					try
					{
						bool loop635 = true;
						while (loop635)
						{
							int alt635 = 2;
							try
							{
								// A closing parenthesis is taken here only when lparenCount passes
								// IsLessOrZero and the synpred91 speculative parse succeeds;
								// otherwise the loop stops and the RPAREN is left for the code
								// after it.
								int LA635_0 = input.LA(1);
								
								if ((LA635_0 == RPAREN))
								{
									int LA635_1 = input.LA(2);
									
									if ((IsLessOrZero(lparenCount) && IsLessOrZero(lparenCount) && (EvaluatePredicate(synpred91_GenericSQL_fragment))))
									{
										alt635 = 1;
									}
									
								}
							}
							finally
							{
							}
							switch (alt635)
							{
								case 1:
									{
									// The condition is checked again before matching, and failing
									// it raises a FailedPredicateException, or a plain failure
									// while backtracking.
									if (!(IsLessOrZero(lparenCount))) 
									{
									    if (state.backtracking > 0) {state.failed = true; return statement;}
									    throw new FailedPredicateException(input, "with_select_statement", "IsLessOrZero(lparenCount)");
									}
									Match(input, RPAREN, Follow._RPAREN_in_with_select_statement13893);
									if (state.failed) return statement;
									if ((state.backtracking == 0))
									{
									    lparenCount--;
									}
									
									}
									break;
							
								default: 
									loop635 = false;
									break;
									
							}
						}
					}
					finally
					{
					}
					int alt636 = 2;
					try
					{
						int LA636_0 = input.LA(1);
						
						// A compound part starts when the next token is UNION or one of three
						// other token types that this check accepts.
						if ((LA636_0 == 62 || LA636_0 == 93 || LA636_0 == 117 || LA636_0 == UNION))
						{
							alt636 = 1;
						}
					}
					finally
					{
					}
					switch (alt636)
					{
						case 1:
							{
							if ((state.backtracking == 0))
							{
							    // The compound part gets its own container, built the same way as
							    // the select container, which is passed to ext_SEL and removed as
							    // soon as the compound part's links have been generated.
							    left = input.LT(1);
							    unionSelectKeyWordContainer = CreateStatementItem(left, input.LT(-1), VEItemType.SQL_Select);
							}
							PushFollow(Follow._ext_SEL_in_with_select_statement13921);
							extSel = ext_SEL(unionSelectKeyWordContainer);
							PopFollow();
							if (state.failed) return statement;
							if ((state.backtracking == 0))
							{
							    GenerateLinksFromStatement(extSel);
							    RemoveLastContainer(unionSelectKeyWordContainer);
							}
							
							}
							break;
					
					}
					
					if ((state.backtracking == 0))
					{
					    // The select container is removed only after the compound part's
					    // container, the reverse of the order in which they were created.
					    RemoveLastContainer(selectKeyWordContainer);
					}
					
					try
					{
						bool loop637 = true;
						while (loop637)
						{
							int alt637 = 2;
							try
							{
								// This second run of closing parentheses, after any compound part,
								// uses the synpred92 predicate together with
								// IsLessOrZero(lparenCount), and each match decrements the count.
								int LA637_0 = input.LA(1);
								
								if ((LA637_0 == RPAREN))
								{
									int LA637_1 = input.LA(2);
									
									if ((EvaluatePredicate(synpred92_GenericSQL_fragment) && EvaluatePredicate(synpred92_GenericSQL_fragment) && IsLessOrZero(lparenCount)))
									{
										alt637 = 1;
									}
									
								}
							}
							finally
							{
							}
							switch (alt637)
							{
								case 1:
									{
									// The same IsLessOrZero check as in the first loop guards the
									// match and raises a FailedPredicateException when it does not
									// hold outside backtracking.
									if (!(IsLessOrZero(lparenCount))) 
									{
									    if (state.backtracking > 0) {state.failed = true; return statement;}
									    throw new FailedPredicateException(input, "with_select_statement", "IsLessOrZero(lparenCount)");
									}
									Match(input, RPAREN, Follow._RPAREN_in_with_select_statement13955);
									if (state.failed) return statement;
									if ((state.backtracking == 0))
									{
									    lparenCount--;
									}
									
									}
									break;
							
								default: 
									loop637 = false;
									break;
									
							}
						}
					}
					finally
					{
					}
					}
				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input, re);
				}
			}
			finally
			{
				// do for sure before leaving
				LeaveRule("with_select_statement", 110);
			}
			return statement;
		}
		
		// $ANTLR start "with_clause_from_TABLE"
		[GrammarRule("with_clause_from_TABLE")]
		private Talmerex.VisualExpert.ParserManagerV2.ExpressionDetails with_clause_from_TABLE()
		{
			// Reads a WITH entry's name through with_clause_tableSPEC, then an optional alias and
			// an optional WITH table clause, and returns one ExpressionDetails describing the
			// entry as a table source.
			EnterRule("with_clause_from_TABLE", 111);
		
		
			ExpressionDetails col = null;
			Antlr.Runtime.ParserRuleReturnScope<IToken> s = null;
			Antlr.Runtime.ParserRuleReturnScope<IToken> a = null;
			
			
			    // col is created first and passed to with_clause_tableSPEC, so on failure or error
			    // the caller receives whatever that sub-rule placed in it.
			    col = new ExpressionDetails();
			
			try
			{
				try
				{
					{
					PushFollow(Follow._with_clause_tableSPEC_in_with_clause_from_TABLE13986);
					s = with_clause_tableSPEC(col);
					PopFollow();
					if (state.failed) return col;
					// The alias decision looks at AS plus the token after it, or at the first
					// token directly when there is no AS, and every accepted token also requires
					// the synpred93 speculative parse to succeed; for instance, t AS x with x a
					// TOUTID selects 1 when the predicate holds.
					int alt639 = 2;
					try
					{
						int LA639_0 = input.LA(1);
						
						// When AS is followed by a token not listed here, such as LPAREN, alt639
						// stays 2, so the AS is not consumed and no alias is read.
						if ((LA639_0 == AS))
						{
							int LA639_1 = input.LA(2);
							
							if ((LA639_1 == LSQUARE) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
							{
								alt639 = 1;
							}
							else if ((LA639_1 == DynamicIdentifier || LA639_1 == TOUTID) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
							{
								alt639 = 1;
							}
							else if ((LA639_1 == KEY) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
							{
								alt639 = 1;
							}
							else if ((LA639_1 == CONCAT) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
							{
								alt639 = 1;
							}
							else if ((LA639_1 == CASE) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
							{
								alt639 = 1;
							}
							else if ((LA639_1 == TOP) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
							{
								alt639 = 1;
							}
							else if ((LA639_1 == READ) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
							{
								alt639 = 1;
							}
							else if ((LA639_1 == EXTRACT) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
							{
								alt639 = 1;
							}
							else if ((LA639_1 == DECODE) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
							{
								alt639 = 1;
							}
							else if ((LA639_1 == TRIM) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
							{
								alt639 = 1;
							}
							else if ((LA639_1 == VALUE) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
							{
								alt639 = 1;
							}
							else if ((LA639_1 == NAME) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
							{
								alt639 = 1;
							}
							else if ((LA639_1 == NO) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
							{
								alt639 = 1;
							}
							else if ((LA639_1 == YES) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
							{
								alt639 = 1;
							}
							else if ((LA639_1 == DATE) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
							{
								alt639 = 1;
							}
							else if ((LA639_1 == TIME) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
							{
								alt639 = 1;
							}
							else if ((LA639_1 == TIMESTAMP) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
							{
								alt639 = 1;
							}
							else if ((LA639_1 == USER || LA639_1 == START) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
							{
								alt639 = 1;
							}
							else if ((LA639_1 == NULLS) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
							{
								alt639 = 1;
							}
							else if ((LA639_1 == DESC) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
							{
								alt639 = 1;
							}
							else if ((LA639_1 == EXEC) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
							{
								alt639 = 1;
							}
							else if ((LA639_1 == AT) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
							{
								alt639 = 1;
							}
							else if ((LA639_1 == CONTENT) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
							{
								alt639 = 1;
							}
							else if ((LA639_1 == 9) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
							{
								alt639 = 1;
							}
							else if ((LA639_1 == CHECK) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
							{
								alt639 = 1;
							}
							else if ((LA639_1 == CHAINE) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
							{
								alt639 = 1;
							}
						}
						else if ((LA639_0 == LSQUARE) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
						{
							alt639 = 1;
						}
						else if ((LA639_0 == DynamicIdentifier || LA639_0 == TOUTID) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
						{
							alt639 = 1;
						}
						else if ((LA639_0 == KEY) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
						{
							alt639 = 1;
						}
						else if ((LA639_0 == CONCAT) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
						{
							alt639 = 1;
						}
						else if ((LA639_0 == CASE) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
						{
							alt639 = 1;
						}
						else if ((LA639_0 == TOP) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
						{
							alt639 = 1;
						}
						else if ((LA639_0 == READ) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
						{
							alt639 = 1;
						}
						else if ((LA639_0 == EXTRACT) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
						{
							alt639 = 1;
						}
						else if ((LA639_0 == DECODE) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
						{
							alt639 = 1;
						}
						else if ((LA639_0 == TRIM) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
						{
							alt639 = 1;
						}
						else if ((LA639_0 == VALUE) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
						{
							alt639 = 1;
						}
						else if ((LA639_0 == NAME) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
						{
							alt639 = 1;
						}
						else if ((LA639_0 == NO) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
						{
							alt639 = 1;
						}
						else if ((LA639_0 == YES) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
						{
							alt639 = 1;
						}
						else if ((LA639_0 == DATE) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
						{
							alt639 = 1;
						}
						else if ((LA639_0 == TIME) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
						{
							alt639 = 1;
						}
						else if ((LA639_0 == TIMESTAMP) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
						{
							alt639 = 1;
						}
						else if ((LA639_0 == USER || LA639_0 == START) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
						{
							alt639 = 1;
						}
						else if ((LA639_0 == NULLS) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
						{
							alt639 = 1;
						}
						else if ((LA639_0 == DESC) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
						{
							alt639 = 1;
						}
						else if ((LA639_0 == EXEC) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
						{
							alt639 = 1;
						}
						else if ((LA639_0 == AT) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
						{
							alt639 = 1;
						}
						else if ((LA639_0 == CONTENT) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
						{
							alt639 = 1;
						}
						else if ((LA639_0 == 9) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
						{
							alt639 = 1;
						}
						else if ((LA639_0 == CHECK) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
						{
							alt639 = 1;
						}
						else if ((LA639_0 == CHAINE) && (EvaluatePredicate(synpred93_GenericSQL_fragment)))
						{
							alt639 = 1;
						}
					}
					finally
					{
					}
					// With alt639 at 2 the alias part is skipped entirely and a stays null.
					switch (alt639)
					{
						case 1:
							{
							int alt638 = 2;
							try
							{
								int LA638_0 = input.LA(1);
								
								// Inside the alias branch, AS itself is optional, so both t AS x
								// and t x are accepted.
								if ((LA638_0 == AS))
								{
									alt638 = 1;
								}
							}
							finally
							{
							}
							switch (alt638)
							{
								case 1:
									{
									Match(input, AS, Follow._AS_in_with_clause_from_TABLE14003);
									if (state.failed) return col;
									
									}
									break;
							
							}
							
							PushFollow(Follow._alias_in_with_clause_from_TABLE14008);
							a = alias();
							PopFollow();
							if (state.failed) return col;
							
							}
							break;
					
					}
					
					int alt640 = 2;
					try
					{
						int LA640_0 = input.LA(1);
						
						// A following WITH is consumed as a table clause only when the synpred94
						// speculative parse succeeds; otherwise it is left for whatever parses
						// next.
						if ((LA640_0 == WITH) && (EvaluatePredicate(synpred94_GenericSQL_fragment)))
						{
							alt640 = 1;
						}
					}
					finally
					{
					}
					switch (alt640)
					{
						case 1:
							{
							PushFollow(Follow._from_table_with_clause_in_with_clause_from_TABLE14025);
							from_table_with_clause();
							PopFollow();
							if (state.failed) return col;
							
							}
							break;
					
					}
					
					// Outside backtracking, the name scope and alias scope, with the alias
					// possibly null, become a TableSource, and merging that table source's details
					// into col replaces col with the merged result, which is then returned.
					if ((state.backtracking == 0))
					{
					    TableSource tableSource = CreateTableSource(s, a);
					    ExpressionDetails newCol = CreateTableSource(tableSource);
					    col = MergeTableLinksAndColumnLinks(col, newCol);
					}
					}
				}
				catch (RecognitionException re)
				{
					// After a caught error col is still returned, holding whatever had been
					// collected before the error.
					ReportError(re);
					Recover(input, re);
				}
			}
			finally
			{
				// do for sure before leaving
				LeaveRule("with_clause_from_TABLE", 111);
			}
			return col;
		}
	}
}
