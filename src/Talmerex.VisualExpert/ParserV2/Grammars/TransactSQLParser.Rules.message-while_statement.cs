/*
 * Recognises T-SQL TRY/CATCH pairs, WAITFOR DELAY/TIME statements, WHILE loops and the message,
 * state and time operands those statements take. Each rule method works on the shared ANTLR token
 * stream and parser state. It brackets its work with EnterRule/LeaveRule, chooses an alternative
 * by peeking at upcoming token types, and wraps every sub-rule call in PushFollow/PopFollow so
 * error recovery knows what may follow. While state.backtracking is above zero, mismatches set
 * state.failed and return instead of throwing, and every side effect is skipped: block items,
 * variable links and expression links. try_catch_statement runs begin_try_clause and then
 * begin_catch_clause; each clause opens a block item at BEGIN and sets its end and closes its
 * scope after the matching END keyword.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System.Text.RegularExpressions;
using Antlr.Runtime;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	public partial class TransactSQLParser : BaseParser
	{
		// $ANTLR start "message"
		// message : ( stringLiteral | v= Variable ) ;
		[GrammarRule("message")]
		private void message()
		{
			// Paired with LeaveRule in the finally block, so the rule is always exited, including
			// on the early returns taken when state.failed is set during backtracking.
			EnterRule("message", GO);
			IToken v = default(IToken);

			try 
			{
			    // ( stringLiteral | v= Variable )
				int alt370 = 2;
				try 
				{
				    // One token of lookahead decides: an ASCII or Unicode string literal selects
				    // stringLiteral (alt370 = 1), and a Variable token selects alt370 = 2, the
				    // only branch that records anything.
				    int LA370_0 = input.LA(1);
				    if ((LA370_0 == ASCIIStringLiteral || LA370_0 == UnicodeStringLiteral))
				    {
				        alt370 = 1;
				    }
				    else if ((LA370_0 == Variable))
				    {
				        alt370 = 2;
				    }
				    else 
				    {
				        // While backtracking, a mismatch is signalled through state.failed and an
				        // early return rather than an exception, so the caller's speculative
				        // attempt is simply abandoned.
				        if (state.backtracking > 0) {state.failed = true; return ;}
				        NoViableAltException nvae_d370s0 =
				            new NoViableAltException("", 370, 0, input);

				        // Outside backtracking the exception reaches the catch below, which
				        // reports it and resynchronises, so the rule returns without having
				        // matched a message.
				        throw nvae_d370s0;
				    }
				}
				finally 
				{
				}
			    switch (alt370) 
			    {
			        case 1 :
			            // stringLiteral
			            {
			            	// The pushed follow set tells error recovery which tokens may come
			            	// after the literal in this rule; PopFollow must run before the
			            	// failure check so the follow stack stays balanced on success.
			            	PushFollow(Follow._stringLiteral_in_message9629);
			            	stringLiteral();
			            	PopFollow();
			            	if (state.failed) return ;

			            }
			            break;
			        case 2 :
			            // v= Variable
			            {
			            	// Match consumes and returns the Variable token; in backtracking mode
			            	// a mismatch sets state.failed instead of throwing, hence the check on
			            	// the same line.
			            	v=(IToken)Match(input,Variable,Follow._Variable_in_message9635); if (state.failed) return ;

			            	// The link is recorded only at backtracking depth zero, so speculative
			            	// passes over the same tokens never add duplicate variable links.
			            	if ( (state.backtracking==0) )
			            	{CreateAndAddVariableLink(v);}

			            }
			            break;

			    }
			}
			catch (RecognitionException ex) 
			{
			    // ReportError records the problem and Recover skips tokens until one that can
			    // follow this rule, letting the enclosing rule carry on.
			    ReportError(ex);
			    Recover(input, ex);
			}
			finally 
			{
			    LeaveRule("message", GO);
			}
			return ;
		}
		// $ANTLR end "message"

		// $ANTLR start "state_throw"
		// state_throw : ( Number | v= Variable | Integer );
		[GrammarRule("state_throw")]
		private void state_throw()
		{
			EnterRule("state_throw", GOTO);
			IToken v = default(IToken);

			try 
			{
			    // ( Number | v= Variable | Integer )
				int alt371 = 3;
				try 
				{
				    // Three distinct token types pick the alternative; for example a Variable
				    // token gives alt371 = 2, while Number and Integer are kept as separate token
				    // types with separate branches.
				    int LA371_5 = input.LA(1);
				    if ((LA371_5 == Number))
				    {
				        alt371 = 1;
				    }
				    else if ((LA371_5 == Variable))
				    {
				        alt371 = 2;
				    }
				    else if ((LA371_5 == Integer))
				    {
				        alt371 = 3;
				    }
				    else 
				    {
				        // Same failure protocol as message: flag and return while backtracking,
				        // throw otherwise.
				        if (state.backtracking > 0) {state.failed = true; return ;}
				        NoViableAltException nvae_d371s5 =
				            new NoViableAltException("", 371, 0, input);

				        throw nvae_d371s5;
				    }
				}
				finally 
				{
				}
			    switch (alt371) 
			    {
			        case 1 :
			            // Number
			            {
			            	// Number and Integer tokens are consumed and discarded; no link or
			            	// item is created for a literal state value.
			            	Match(input,Number,Follow._Number_in_state_throw9645); if (state.failed) return ;

			            }
			            break;
			        case 2 :
			            // v= Variable
			            {
			            	v=(IToken)Match(input,Variable,Follow._Variable_in_state_throw9651); if (state.failed) return ;

			            	// Guarded like message, so only the real parse, not a speculative one,
			            	// links the variable.
			            	if ( (state.backtracking==0) )
			            	{CreateAndAddVariableLink(v);}

			            }
			            break;
			        case 3 :
			            // Integer
			            {
			            	Match(input,Integer,Follow._Integer_in_state_throw9656); if (state.failed) return ;

			            }
			            break;

			    }
			}
			catch (RecognitionException ex) 
			{
			    ReportError(ex);
			    Recover(input, ex);
			}
			finally 
			{
			    LeaveRule("state_throw", GOTO);
			}
			return ;
		}
		// $ANTLR end "state_throw"

		// $ANTLR start "try_catch_statement"
		// try_catch_statement : begin_try_clause begin_catch_clause ;
		[GrammarRule("try_catch_statement")]
		private void try_catch_statement()
		{
			EnterRule("try_catch_statement", GREATERTHAN);

			try 
			{
			    // begin_try_clause begin_catch_clause
			    {
			    	// Both clauses are mandatory and run in fixed order with no lookahead decision
			    	// between them.
			    	PushFollow(Follow._begin_try_clause_in_try_catch_statement9665);
			    	begin_try_clause();
			    	PopFollow();
			    	if (state.failed) return ;
			    	// begin_try_clause catches its own recognition errors, so a malformed TRY body
			    	// is reported and recovered there and parsing still moves on to the CATCH
			    	// clause; only while backtracking does a failure stop here through
			    	// state.failed.
			    	PushFollow(Follow._begin_catch_clause_in_try_catch_statement9667);
			    	begin_catch_clause();
			    	PopFollow();
			    	if (state.failed) return ;

			    }

			}
			catch (RecognitionException ex) 
			{
			    // Reached only by errors not already handled inside the two clause rules.
			    ReportError(ex);
			    Recover(input, ex);
			}
			finally 
			{
			    LeaveRule("try_catch_statement", GREATERTHAN);
			}
			return ;
		}
		// $ANTLR end "try_catch_statement"

		// $ANTLR start "begin_try_clause"
		// begin_try_clause : begin_key try_key ( SEMICOLON )? ( sql_statement | statements | create_table_statement | create_index_statement | drop_statements | alter_statement )* end_key try_key ( SEMICOLON )? ;
		[GrammarRule("begin_try_clause")]
		private void begin_try_clause()
		{
			EnterRule("begin_try_clause", GROUP);
			ParserRuleReturnScope<IToken> begin_key187 = default(ParserRuleReturnScope<IToken>);
			ParserRuleReturnScope<IToken> try_key189 = default(ParserRuleReturnScope<IToken>);
			// beginItem stays null while backtracking because CreateBlockItem is skipped then; the
			// closing action has the same guard, so it never receives that null.
			VEParserItemBase beginItem = default(VEParserItemBase);

			try 
			{
			    // ( begin_key try_key ( SEMICOLON )? ( sql_statement | statements | create_table_statement | create_index_statement | drop_statements | alter_statement )* end_key try_key ( SEMICOLON )? )
			    // begin_key try_key ( SEMICOLON )? ( sql_statement | statements | create_table_statement | create_index_statement | drop_statements | alter_statement )* end_key try_key ( SEMICOLON )?
			    {
			    	PushFollow(Follow._begin_key_in_begin_try_clause9683);
			    	begin_key187 = begin_key();
			    	PopFollow();
			    	if (state.failed) return ;
			    	// The item is anchored on the BEGIN token as soon as it is matched, before the
			    	// body is parsed, with the TRY item type and icon.
			    	if ( state.backtracking == 0 )
			    	{ beginItem = CreateBlockItem(begin_key187, VEItemType.TS_Block_Try, VEDisplayIconType.TS_Block_Try);}
			    	PushFollow(Follow._try_key_in_begin_try_clause9686);
			    	try_key();
			    	PopFollow();
			    	if (state.failed) return ;
			    	// ( SEMICOLON )?
			    	int alt372 = 2;
			    	try 
			    	{
			    	    // A semicolon after BEGIN TRY is taken only when SEMICOLON is next and the
			    	    // speculative fragment synpred352 succeeds; otherwise alt372 stays 2 and
			    	    // the semicolon is left unconsumed for what follows.
			    	    int LA372_0 = input.LA(1);
			    	    if ((LA372_0 == SEMICOLON))
			    	    {
			    	        int LA372_1 = input.LA(2);
			    	        if ((EvaluatePredicate(synpred352_TransactSQL_fragment)))
			    	        {
			    	            alt372 = 1;
			    	        }
			    	    }
			    	}
			    	finally 
			    	{
			    	}
			    	switch (alt372) 
			    	{
			    	    case 1 :
			    	        // SEMICOLON
			    	        {
			    	        	Match(input,SEMICOLON,Follow._SEMICOLON_in_begin_try_clause9693); if (state.failed) return ;

			    	        }
			    	        break;

			    	}
			    	// ( sql_statement | statements | create_table_statement | create_index_statement | drop_statements | alter_statement )*
			    	do 
			    	{
			    	    // Each pass asks dfa373 to predict the next body statement from the
			    	    // upcoming tokens; values 1 to 6 pick a statement kind and any other value
			    	    // ends the loop, so an empty body such as BEGIN TRY END TRY is accepted.
			    	    int alt373 = 7;
			    	    try 
			    	    {
			    	        alt373 = dfa373.Predict(input);
			    	    }
			    	    catch (NoViableAltException nvae_d373s0) 
			    	    {
			    	        // The prediction failure is rethrown unchanged and lands in the outer
			    	        // RecognitionException handler, abandoning the rest of the clause,
			    	        // including END TRY and the end-index update.
			    	        throw nvae_d373s0;
			    	    }
			    		switch (alt373) 
			    		{
			    			case 1 :
			    			    // sql_statement
			    			    {
			    			    	PushFollow(Follow._sql_statement_in_begin_try_clause9704);
			    			    	sql_statement();
			    			    	PopFollow();
			    			    	// As in every case below, this early return happens only while
			    			    	// backtracking, where no block item was created.
			    			    	if (state.failed) return ;

			    			    }
			    			    break;
			    			case 2 :
			    			    // statements
			    			    {
			    			    	PushFollow(Follow._statements_in_begin_try_clause9710);
			    			    	statements();
			    			    	PopFollow();
			    			    	if (state.failed) return ;

			    			    }
			    			    break;
			    			case 3 :
			    			    // create_table_statement
			    			    {
			    			    	PushFollow(Follow._create_table_statement_in_begin_try_clause9723);
			    			    	create_table_statement();
			    			    	PopFollow();
			    			    	if (state.failed) return ;

			    			    }
			    			    break;
			    			case 4 :
			    			    // create_index_statement
			    			    {
			    			    	PushFollow(Follow._create_index_statement_in_begin_try_clause9749);
			    			    	create_index_statement();
			    			    	PopFollow();
			    			    	if (state.failed) return ;

			    			    }
			    			    break;
			    			case 5 :
			    			    // drop_statements
			    			    {
			    			    	PushFollow(Follow._drop_statements_in_begin_try_clause9761);
			    			    	drop_statements();
			    			    	PopFollow();
			    			    	if (state.failed) return ;

			    			    }
			    			    break;
			    			case 6 :
			    			    // alter_statement
			    			    {
			    			    	PushFollow(Follow._alter_statement_in_begin_try_clause9772);
			    			    	alter_statement();
			    			    	PopFollow();
			    			    	if (state.failed) return ;

			    			    }
			    			    break;

			    			default:
			    			    goto endLoop373;
			    		}
			    	} while (true);

			    	endLoop373:
			    		;	// Stops C# compiler whining that label 'endLoop373' has no statements

			    	// END must be followed by TRY again; this second try_key result is kept
			    	// because its token marks where the block ends.
			    	PushFollow(Follow._end_key_in_begin_try_clause9777);
			    	end_key();
			    	PopFollow();
			    	if (state.failed) return ;
			    	PushFollow(Follow._try_key_in_begin_try_clause9781);
			    	try_key189 = try_key();
			    	PopFollow();
			    	if (state.failed) return ;
			    	// Uses begin_key187 and try_key189 to set the item's end at the closing TRY
			    	// keyword, then closes the item scope; both steps come after the body, so
			    	// every body statement is parsed while the scope is still open.
			    	if ( state.backtracking == 0 )
			    	{ UpdateBlockEndIndex(beginItem, begin_key187, try_key189);
			          CloseItemScope();}
			    	// ( SEMICOLON )?
			    	int alt374 = 2;
			    	try 
			    	{
			    	    // The trailing semicolon after END TRY is decided by synpred358, in the
			    	    // same way as the one after BEGIN TRY.
			    	    int LA374_0 = input.LA(1);
			    	    if ((LA374_0 == SEMICOLON))
			    	    {
			    	        int LA374_1 = input.LA(2);
			    	        if ((EvaluatePredicate(synpred358_TransactSQL_fragment)))
			    	        {
			    	            alt374 = 1;
			    	        }
			    	    }
			    	}
			    	finally 
			    	{
			    	}
			    	switch (alt374) 
			    	{
			    	    case 1 :
			    	        // SEMICOLON
			    	        {
			    	        	Match(input,SEMICOLON,Follow._SEMICOLON_in_begin_try_clause9789); if (state.failed) return ;

			    	        }
			    	        break;

			    	}


			    }

			}
			catch (RecognitionException ex) 
			{
			    // A failure anywhere in the clause, including a missing END TRY, is reported here
			    // and parsing resumes after recovery.
			    ReportError(ex);
			    Recover(input, ex);
			}
			finally 
			{
			    LeaveRule("begin_try_clause", GROUP);
			}
			return ;
		}
		// $ANTLR end "begin_try_clause"

		// $ANTLR start "begin_catch_clause"
		// begin_catch_clause : begin_key catch_key ( SEMICOLON )? ( sql_statement | statements | create_table_statement | create_index_statement | drop_statements | alter_statement )* end_key catch_key ( SEMICOLON )? ;
		[GrammarRule("begin_catch_clause")]
		private void begin_catch_clause()
		{
			EnterRule("begin_catch_clause", H);
			ParserRuleReturnScope<IToken> begin_key190 = default(ParserRuleReturnScope<IToken>);
			ParserRuleReturnScope<IToken> catch_key192 = default(ParserRuleReturnScope<IToken>);
			VEParserItemBase beginItem = default(VEParserItemBase);

			try 
			{
			    // ( begin_key catch_key ( SEMICOLON )? ( sql_statement | statements | create_table_statement | create_index_statement | drop_statements | alter_statement )* end_key catch_key ( SEMICOLON )? )
			    // begin_key catch_key ( SEMICOLON )? ( sql_statement | statements | create_table_statement | create_index_statement | drop_statements | alter_statement )* end_key catch_key ( SEMICOLON )?
			    {
			    	PushFollow(Follow._begin_key_in_begin_catch_clause9808);
			    	// Mirrors begin_try_clause step for step; only the keywords, the icon and the
			    	// predicate and DFA numbers differ.
			    	begin_key190 = begin_key();
			    	PopFollow();
			    	if (state.failed) return ;
			    	// The CATCH block is also recorded with VEItemType.TS_Block_Try; only the CATCH display
			    	// icon sets it apart from the TRY block among the recorded items.
			    	if ( state.backtracking == 0 )
			    	{ beginItem = CreateBlockItem(begin_key190, VEItemType.TS_Block_Try, VEDisplayIconType.TS_Block_Catch);}
			    	PushFollow(Follow._catch_key_in_begin_catch_clause9811);
			    	catch_key();
			    	PopFollow();
			    	if (state.failed) return ;
			    	// ( SEMICOLON )?
			    	int alt375 = 2;
			    	try 
			    	{
			    	    int LA375_0 = input.LA(1);
			    	    if ((LA375_0 == SEMICOLON))
			    	    {
			    	        int LA375_1 = input.LA(2);
			    	        // synpred359 decides whether the semicolon after BEGIN CATCH belongs
			    	        // to this rule.
			    	        if ((EvaluatePredicate(synpred359_TransactSQL_fragment)))
			    	        {
			    	            alt375 = 1;
			    	        }
			    	    }
			    	}
			    	finally 
			    	{
			    	}
			    	switch (alt375) 
			    	{
			    	    case 1 :
			    	        // SEMICOLON
			    	        {
			    	        	Match(input,SEMICOLON,Follow._SEMICOLON_in_begin_catch_clause9818); if (state.failed) return ;

			    	        }
			    	        break;

			    	}
			    	// ( sql_statement | statements | create_table_statement | create_index_statement | drop_statements | alter_statement )*
			    	do 
			    	{
			    	    int alt376 = 7;
			    	    try 
			    	    {
			    	        // dfa376 plays the role dfa373 plays for TRY, with the same six
			    	        // statement kinds, so an empty CATCH body is accepted too.
			    	        alt376 = dfa376.Predict(input);
			    	    }
			    	    catch (NoViableAltException nvae_d376s0) 
			    	    {
			    	        // Rethrown to the outer handler, which reports and recovers, skipping
			    	        // the end-index update for this block.
			    	        throw nvae_d376s0;
			    	    }
			    		switch (alt376) 
			    		{
			    			case 1 :
			    			    // sql_statement
			    			    {
			    			    	PushFollow(Follow._sql_statement_in_begin_catch_clause9829);
			    			    	sql_statement();
			    			    	PopFollow();
			    			    	if (state.failed) return ;

			    			    }
			    			    break;
			    			case 2 :
			    			    // statements
			    			    {
			    			    	PushFollow(Follow._statements_in_begin_catch_clause9835);
			    			    	statements();
			    			    	PopFollow();
			    			    	if (state.failed) return ;

			    			    }
			    			    break;
			    			case 3 :
			    			    // create_table_statement
			    			    {
			    			    	PushFollow(Follow._create_table_statement_in_begin_catch_clause9848);
			    			    	create_table_statement();
			    			    	PopFollow();
			    			    	if (state.failed) return ;

			    			    }
			    			    break;
			    			case 4 :
			    			    // create_index_statement
			    			    {
			    			    	PushFollow(Follow._create_index_statement_in_begin_catch_clause9874);
			    			    	create_index_statement();
			    			    	PopFollow();
			    			    	if (state.failed) return ;

			    			    }
			    			    break;
			    			case 5 :
			    			    // drop_statements
			    			    {
			    			    	PushFollow(Follow._drop_statements_in_begin_catch_clause9886);
			    			    	drop_statements();
			    			    	PopFollow();
			    			    	if (state.failed) return ;

			    			    }
			    			    break;
			    			case 6 :
			    			    // alter_statement
			    			    {
			    			    	PushFollow(Follow._alter_statement_in_begin_catch_clause9897);
			    			    	alter_statement();
			    			    	PopFollow();
			    			    	if (state.failed) return ;

			    			    }
			    			    break;

			    			default:
			    			    goto endLoop376;
			    		}
			    	} while (true);

			    	endLoop376:
			    		;	// Stops C# compiler whining that label 'endLoop376' has no statements

			    	PushFollow(Follow._end_key_in_begin_catch_clause9902);
			    	end_key();
			    	PopFollow();
			    	if (state.failed) return ;
			    	PushFollow(Follow._catch_key_in_begin_catch_clause9906);
			    	// The returned closing CATCH token becomes the end of the block item.
			    	catch_key192 = catch_key();
			    	PopFollow();
			    	if (state.failed) return ;
			    	// Same end update and scope close as the TRY clause, under the same guard, so
			    	// beginItem is never null here.
			    	if ( state.backtracking == 0 )
			    	{ UpdateBlockEndIndex(beginItem, begin_key190, catch_key192);
			          CloseItemScope();}
			    	// ( SEMICOLON )?
			    	int alt377 = 2;
			    	try 
			    	{
			    	    int LA377_0 = input.LA(1);
			    	    if ((LA377_0 == SEMICOLON))
			    	    {
			    	        int LA377_1 = input.LA(2);
			    	        // synpred365 decides the optional semicolon after END CATCH.
			    	        if ((EvaluatePredicate(synpred365_TransactSQL_fragment)))
			    	        {
			    	            alt377 = 1;
			    	        }
			    	    }
			    	}
			    	finally 
			    	{
			    	}
			    	switch (alt377) 
			    	{
			    	    case 1 :
			    	        // SEMICOLON
			    	        {
			    	        	Match(input,SEMICOLON,Follow._SEMICOLON_in_begin_catch_clause9914); if (state.failed) return ;

			    	        }
			    	        break;

			    	}


			    }

			}
			catch (RecognitionException ex) 
			{
			    ReportError(ex);
			    Recover(input, ex);
			}
			finally 
			{
			    LeaveRule("begin_catch_clause", H);
			}
			return ;
		}
		// $ANTLR end "begin_catch_clause"

		// $ANTLR start "waitfor_statement"
		// waitfor_statement : waitfor_key ( delay_key datetimevalue | time_key datetimevalue ) ( SEMICOLON )? ;
		[GrammarRule("waitfor_statement")]
		private void waitfor_statement()
		{
			EnterRule("waitfor_statement", HASH);

			try 
			{
			    // ( waitfor_key ( delay_key datetimevalue | time_key datetimevalue ) ( SEMICOLON )? )
			    // waitfor_key ( delay_key datetimevalue | time_key datetimevalue ) ( SEMICOLON )?
			    {
			    	// WAITFOR must be followed by exactly one DELAY or TIME value; other WAITFOR
			    	// forms are rejected by the decision below.
			    	PushFollow(Follow._waitfor_key_in_waitfor_statement9925);
			    	waitfor_key();
			    	PopFollow();
			    	if (state.failed) return ;
			    	// ( delay_key datetimevalue | time_key datetimevalue )
			    	int alt378 = 2;
			    	try 
			    	{
			    	    // The keyword must arrive as a NonQuotedIdentifier whose text is DELAY or
			    	    // TIME in any letter case. For example, WAITFOR delay '00:00:05' passes
			    	    // this test with the identifier text delay.
			    	    int LA378_2 = input.LA(1);
			    	    if ((LA378_2 == NonQuotedIdentifier && ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"DELAY") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"time")))))
			    	    {
			    	        int LA378_3 = input.LA(2);
			    	        // The second token must be a string literal or a Variable, the two
			    	        // forms datetimevalue accepts; any other token raises
			    	        // NoViableAltException for decision 378.
			    	        if (((LA378_3 == ASCIIStringLiteral || LA378_3 == UnicodeStringLiteral) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"DELAY") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"time")))))
			    	        {
			    	            int LA378_5 = input.LA(3);
			    	            // Only the keyword text chooses the branch: for WAITFOR delay
			    	            // '00:00:05' the text comparison gives alt378 = 1, and for WAITFOR
			    	            // TIME @t it gives alt378 = 2.
			    	            if ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"DELAY")))
			    	            {
			    	                alt378 = 1;
			    	            }
			    	            else if ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"time")))
			    	            {
			    	                alt378 = 2;
			    	            }
			    	            else 
			    	            {
			    	                if (state.backtracking > 0) {state.failed = true; return ;}
			    	                NoViableAltException nvae_d378s5 =
			    	                    new NoViableAltException("", 378, 2, input);

			    	                throw nvae_d378s5;
			    	            }
			    	        }
			    	        else if (((LA378_3 == Variable) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"DELAY") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"time")))))
			    	        {
			    	            int LA378_6 = input.LA(3);
			    	            if ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"DELAY")))
			    	            {
			    	                alt378 = 1;
			    	            }
			    	            else if ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"time")))
			    	            {
			    	                alt378 = 2;
			    	            }
			    	            else 
			    	            {
			    	                if (state.backtracking > 0) {state.failed = true; return ;}
			    	                NoViableAltException nvae_d378s6 =
			    	                    new NoViableAltException("", 378, 3, input);

			    	                throw nvae_d378s6;
			    	            }
			    	        }
			    	        else 
			    	        {
			    	            if (state.backtracking > 0) {state.failed = true; return ;}
			    	            NoViableAltException nvae_d378s3 =
			    	                new NoViableAltException("", 378, 1, input);

			    	            throw nvae_d378s3;
			    	        }
			    	    }
			    	    else 
			    	    {
			    	        // Fails when the token after WAITFOR is not an identifier, or is an
			    	        // identifier whose text is neither DELAY nor TIME.
			    	        if (state.backtracking > 0) {state.failed = true; return ;}
			    	        NoViableAltException nvae_d378s0 =
			    	            new NoViableAltException("", 378, 0, input);

			    	        throw nvae_d378s0;
			    	    }
			    	}
			    	finally 
			    	{
			    	}
			    	switch (alt378) 
			    	{
			    	    case 1 :
			    	        // delay_key datetimevalue
			    	        {
			    	        	PushFollow(Follow._delay_key_in_waitfor_statement9929);
			    	        	delay_key();
			    	        	PopFollow();
			    	        	if (state.failed) return ;
			    	        	PushFollow(Follow._datetimevalue_in_waitfor_statement9931);
			    	        	// Both branches parse the value with the same datetimevalue rule;
			    	        	// they differ only in the keyword consumed before it.
			    	        	datetimevalue();
			    	        	PopFollow();
			    	        	if (state.failed) return ;

			    	        }
			    	        break;
			    	    case 2 :
			    	        // time_key datetimevalue
			    	        {
			    	        	PushFollow(Follow._time_key_in_waitfor_statement9935);
			    	        	time_key();
			    	        	PopFollow();
			    	        	if (state.failed) return ;
			    	        	PushFollow(Follow._datetimevalue_in_waitfor_statement9937);
			    	        	datetimevalue();
			    	        	PopFollow();
			    	        	if (state.failed) return ;

			    	        }
			    	        break;

			    	}
			    	// ( SEMICOLON )?
			    	int alt379 = 2;
			    	try 
			    	{
			    	    int LA379_0 = input.LA(1);
			    	    if ((LA379_0 == SEMICOLON))
			    	    {
			    	        int LA379_1 = input.LA(2);
			    	        // synpred366 decides whether a following semicolon ends this
			    	        // statement.
			    	        if ((EvaluatePredicate(synpred366_TransactSQL_fragment)))
			    	        {
			    	            alt379 = 1;
			    	        }
			    	    }
			    	}
			    	finally 
			    	{
			    	}
			    	switch (alt379) 
			    	{
			    	    case 1 :
			    	        // SEMICOLON
			    	        {
			    	        	Match(input,SEMICOLON,Follow._SEMICOLON_in_waitfor_statement9948); if (state.failed) return ;

			    	        }
			    	        break;

			    	}


			    }

			}
			catch (RecognitionException ex) 
			{
			    // Errors in the keyword or value are reported here and parsing resumes after
			    // recovery.
			    ReportError(ex);
			    Recover(input, ex);
			}
			finally 
			{
			    LeaveRule("waitfor_statement", HASH);
			}
			return ;
		}
		// $ANTLR end "waitfor_statement"

		// $ANTLR start "datetimevalue"
		// datetimevalue : ( stringLiteral | Variable );
		[GrammarRule("datetimevalue")]
		private void datetimevalue()
		{
			EnterRule("datetimevalue", HAVING);

			try 
			{
			    // ( stringLiteral | Variable )
				int alt380 = 2;
				try 
				{
				    // One token decides: a string literal of either kind picks stringLiteral and a
				    // Variable picks the second branch; anything else fails.
				    int LA380_0 = input.LA(1);
				    if ((LA380_0 == ASCIIStringLiteral || LA380_0 == UnicodeStringLiteral))
				    {
				        alt380 = 1;
				    }
				    else if ((LA380_0 == Variable))
				    {
				        alt380 = 2;
				    }
				    else 
				    {
				        if (state.backtracking > 0) {state.failed = true; return ;}
				        NoViableAltException nvae_d380s0 =
				            new NoViableAltException("", 380, 0, input);

				        throw nvae_d380s0;
				    }
				}
				finally 
				{
				}
			    switch (alt380) 
			    {
			        case 1 :
			            // stringLiteral
			            {
			            	PushFollow(Follow._stringLiteral_in_datetimevalue9959);
			            	stringLiteral();
			            	PopFollow();
			            	if (state.failed) return ;

			            }
			            break;
			        case 2 :
			            // Variable
			            {
			            	// The Variable token is consumed and not kept.
			            	Match(input,Variable,Follow._Variable_in_datetimevalue9963); if (state.failed) return ;

			            }
			            break;

			    }
			}
			catch (RecognitionException ex) 
			{
			    ReportError(ex);
			    Recover(input, ex);
			}
			finally 
			{
			    LeaveRule("datetimevalue", HAVING);
			}
			return ;
		}
		// $ANTLR end "datetimevalue"

		// $ANTLR start "while_statement"
		// while_statement : while_key expression ( sql_statement | statements | break_statement | continue_statement ) ( SEMICOLON )? ;
		[GrammarRule("while_statement")]
		private void while_statement()
		{
			EnterRule("while_statement", HOLDLOCK);
			TransactSQLParser.expression_return expression193 = default(TransactSQLParser.expression_return);


			try 
			{
			    // ( while_key expression ( sql_statement | statements | break_statement | continue_statement ) ( SEMICOLON )? )
			    // while_key expression ( sql_statement | statements | break_statement | continue_statement ) ( SEMICOLON )?
			    {
			    	PushFollow(Follow._while_key_in_while_statement9972);
			    	while_key();
			    	PopFollow();
			    	if (state.failed) return ;
			    	// The loop condition is parsed as a full expression; its return value carries
			    	// the expression details used just below.
			    	PushFollow(Follow._expression_in_while_statement9976);
			    	expression193 = expression();
			    	PopFollow();
			    	if (state.failed) return ;
			    	if ( state.backtracking == 0 )
			    	{
			    	  // A fresh statement holder collects only the condition's expression details,
			    	  // so the links generated here come from the WHILE condition alone and are
			    	  // made before the body is parsed.
			    	  TSqlStatementReturnValue statement = new TSqlStatementReturnValue();
			          AddExpressionDetails(statement,((expression_return)expression193).expDetails);
			          GenerateLinksFromStatement(statement.Statement);}
			    	// ( sql_statement | statements | break_statement | continue_statement )
			    	int alt381 = 4;
			    	try 
			    	{
			    	    // The body is a single statement, not a list. For SEMICOLON, WITH, UPDATE
			    	    // or MERGE the speculative fragment synpred367 chooses sql_statement and
			    	    // falls back to statements when it fails.
			    	    int LA381_0 = input.LA(1);
			    	    if ((LA381_0 == SEMICOLON || LA381_0 == WITH || LA381_0 == UPDATE || LA381_0 == MERGE))
			    	    {
			    	        int LA381_1 = input.LA(2);
			    	        if ((EvaluatePredicate(synpred367_TransactSQL_fragment)))
			    	        {
			    	            alt381 = 1;
			    	        }
			    	        else 
			    	        {
			    	            alt381 = 2;
			    	        }
			    	    }
			    	    else if (((LA381_0 == DELETE || LA381_0 == SELECT || LA381_0 == LPAREN || LA381_0 == INSERT || LA381_0 == BULK || LA381_0 == WRITETEXT || LA381_0 == READTEXT || LA381_0 == UPDATETEXT) && (EvaluatePredicate(synpred367_TransactSQL_fragment))))
			    	    {
			    	        // DELETE, SELECT, a left parenthesis, INSERT, BULK and the text
			    	        // statements go to sql_statement only when synpred367 also succeeds;
			    	        // otherwise the token set below decides.
			    	        alt381 = 1;
			    	    }
			    	    else 
			    	    {
			    	        // Set when the first token is one of those listed as sending the body
			    	        // to the statements alternative.
			    	        bool startsStatements;
			    	        switch (LA381_0)
			    	        {
			    	            case 15: case 18: case 20: case 34: case 36: case 38:
			    	            case 43: case 46: case 54: case 56: case 68: case 70:
			    	            case 172: case 174: case 188: case 194: case 196: case 202: case 206:
			    	            case 233: case 237: case 239: case 244: case 255: case 262:
			    	                startsStatements = true;
			    	                break;
			    	            default:
			    	                // These range tests rely on the token constants being numbered
			    	                // consecutively between each pair's bounds; renumbering the
			    	                // tokens changes which keywords pass.
			    	                startsStatements = (LA381_0 >= EXEC && LA381_0 <= EXECUTE)
			    	                    || (LA381_0 >= EXPAND && LA381_0 <= EXPLICIT)
			    	                    || (LA381_0 >= FAST && LA381_0 <= FETCH)
			    	                    || LA381_0 == FORCE
			    	                    || (LA381_0 >= GO && LA381_0 <= GOTO)
			    	                    || LA381_0 == HASH
			    	                    || (LA381_0 >= IDENTITY && LA381_0 <= IF)
			    	                    || LA381_0 == IO
			    	                    || (LA381_0 >= KEEP && LA381_0 <= KEEPFIXED)
			    	                    || LA381_0 == LOOP
			    	                    || (LA381_0 >= MATCHED && LA381_0 <= MAXDOP)
			    	                    || (LA381_0 >= RAISERROR && LA381_0 <= RAW)
			    	                    || LA381_0 == READPAST
			    	                    || (LA381_0 >= READUNCOMMITTED && LA381_0 <= REPEATABLEREAD)
			    	                    || LA381_0 == RETURN
			    	                    || (LA381_0 >= ROBUST && LA381_0 <= ROWLOCK)
			    	                    || (LA381_0 >= TABLOCK && LA381_0 <= TARGET)
			    	                    || (LA381_0 >= UPDLOCK && LA381_0 <= USER)
			    	                    || (LA381_0 >= VIEW && LA381_0 <= VIEWS)
			    	                    || LA381_0 == WHILE
			    	                    || (LA381_0 >= XLOCK && LA381_0 <= XMLDATA);
			    	                break;
			    	        }

			    	        if ((LA381_0 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"BREAK")))
			    	        {
			    	            alt381 = 3;
			    	        }
			    	        else if ((LA381_0 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"CONTINUE")))
			    	        {
			    	            alt381 = 4;
			    	        }
			    	        else if (startsStatements)
			    	        {
			    	            alt381 = 2;
			    	        }
			    	        else if ((LA381_0 == NonQuotedIdentifier))
			    	        {
			    	            // Any NonQuotedIdentifier also starts statements, with no further
			    	            // check on the following token.
			    	            int LA381_2 = input.LA(2);
			    	            alt381 = 2;
			    	        }
			    	        else 
			    	        {
			    	            // A token matching none of the tests fails; while backtracking
			    	            // this only sets state.failed, so the caller can try another path.
			    	            if (state.backtracking > 0) {state.failed = true; return ;}
			    	            NoViableAltException nvae_d381s0 =
			    	                new NoViableAltException("", 381, 0, input);

			    	            throw nvae_d381s0;
			    	        }
			    	    }
			    	}
			    	finally 
			    	{
			    	}
			    	switch (alt381) 
			    	{
			    	    case 1 :
			    	        // sql_statement
			    	        {
			    	        	PushFollow(Follow._sql_statement_in_while_statement9986);
			    	        	sql_statement();
			    	        	PopFollow();
			    	        	if (state.failed) return ;

			    	        }
			    	        break;
			    	    case 2 :
			    	        // statements
			    	        {
			    	        	PushFollow(Follow._statements_in_while_statement9991);
			    	        	statements();
			    	        	PopFollow();
			    	        	if (state.failed) return ;

			    	        }
			    	        break;
			    	    case 3 :
			    	        // break_statement
			    	        {
			    	        	PushFollow(Follow._break_statement_in_while_statement10002);
			    	        	break_statement();
			    	        	PopFollow();
			    	        	if (state.failed) return ;

			    	        }
			    	        break;
			    	    case 4 :
			    	        // continue_statement
			    	        {
			    	        	PushFollow(Follow._continue_statement_in_while_statement10013);
			    	        	continue_statement();
			    	        	PopFollow();
			    	        	if (state.failed) return ;

			    	        }
			    	        break;

			    	}
			    	// ( SEMICOLON )?
			    	int alt382 = 2;
			    	try 
			    	{
			    	    int LA382_0 = input.LA(1);
			    	    if ((LA382_0 == SEMICOLON))
			    	    {
			    	        int LA382_1 = input.LA(2);
			    	        // synpred370 decides whether a following semicolon closes the WHILE
			    	        // statement.
			    	        if ((EvaluatePredicate(synpred370_TransactSQL_fragment)))
			    	        {
			    	            alt382 = 1;
			    	        }
			    	    }
			    	}
			    	finally 
			    	{
			    	}
			    	switch (alt382) 
			    	{
			    	    case 1 :
			    	        // SEMICOLON
			    	        {
			    	        	Match(input,SEMICOLON,Follow._SEMICOLON_in_while_statement10021); if (state.failed) return ;

			    	        }
			    	        break;

			    	}


			    }

			}
			catch (RecognitionException ex) 
			{
			    // An error in the condition or the body is reported and recovered at the level of
			    // the whole WHILE statement.
			    ReportError(ex);
			    Recover(input, ex);
			}
			finally 
			{
			    LeaveRule("while_statement", HOLDLOCK);
			}
			return ;
		}
		// $ANTLR end "while_statement"

	}
}
