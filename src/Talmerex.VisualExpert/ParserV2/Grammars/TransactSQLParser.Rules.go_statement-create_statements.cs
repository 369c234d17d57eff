/*
 * Recognizes SQL statement sequences, batch separators, data-manipulation statements and CREATE
 * statements from an Antlr.Runtime token stream, as methods of the partial TransactSQLParser
 * class. Each rule method wraps its work in EnterRule/LeaveRule, picks an alternative by peeking
 * tokens with input.LA, and then matches tokens or calls sub-rule methods between PushFollow and
 * PopFollow. statement_block loops over statements, data_manipulation_language_statements loops
 * over dml_statement and its trailing semicolons, and create_statements dispatches on the keyword
 * after CREATE. dml_statement is the only rule here with side effects, and it runs them only when
 * state.backtracking is zero. Those side effects are opening and closing a CTE item scope and
 * passing each parsed statement to GenerateLinksFromStatement. Each rule catches
 * RecognitionException itself, reports it and recovers, so a syntax error does not unwind past the
 * rule that found it.
 */
using System;
using Antlr.Runtime;
using IList 		= System.Collections.ArrayList;
using ArrayList 	= System.Collections.ArrayList;
using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;

				
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
    public partial class TransactSQLParser : BaseParser
    {
    	
        // $ANTLR start "go_statement"
        // C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:1000:1: go_statement : GO ( Integer )? ;
        [GrammarRule("go_statement")]
        private void go_statement()
        {
            // EnterRule and LeaveRule take the same name and number (147), and LeaveRule sits in
            // the finally block, so the pair stays balanced on normal return, early return and
            // caught exceptions alike.
            EnterRule("go_statement", 147);
            
            try
            {
                // src/Controller/ParserV2/Grammars/TransactSQL.cs:1001:5: ( GO ( Integer )? )
                // src/Controller/ParserV2/Grammars/TransactSQL.cs:1001:8: GO ( Integer )?
                {
                	// A missing GO either sets state.failed while backtracking or raises a
                	// RecognitionException, which the catch below handles. The early return keeps
                	// the optional Integer from being tried after a failed match.
                	Match(input,GO,Follow._GO_in_go_statement11166); if (state.failed) return ;
                    // C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:1001:10: ( Integer )?
                    int alt406 = 2;
                    
                    // This is a single token of lookahead. For "GO 5" the next token is Integer,
                    // alt406 becomes 1 and the number is consumed. For "GO" followed by SELECT,
                    // alt406 stays 2 and the rule ends having consumed only GO.
                    int LA406_1 = input.LA(1);
                    
                    if ( (LA406_1 == Integer) )
                    {
                        alt406 = 1;
                    }
                    // Alternative 2 has no case, so when no Integer follows, nothing further is
                    // matched and no error is raised.
                    switch (alt406) 
                    {
                    	case 1 :
                    	    // C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:1001:10: Integer
                    	    {
                    	    	Match(input,Integer,Follow._Integer_in_go_statement11168); if (state.failed) return ;
                    	    
                    	    }
                    	    break;
                    
                    }
                    
                }
                
            }
            catch (RecognitionException re)
            {
                // ReportError records the problem and Recover skips tokens so the parse can
                // resume. Because the catch sits inside this rule, callers return normally, and no
                // alternative below the failing match has run.
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                LeaveRule("go_statement", 147);
            }
            
            return ;
        }
        // $ANTLR end "go_statement"
        
        // $ANTLR start "statement_block"
        // C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:824:1: statement_block : ( statements )* ;
        [GrammarRule("statement_block")]
        private void statement_block()
        {
            // This rule accepts zero or more statements, so input with no statement-starting token
            // is valid and consumes nothing.
            EnterRule("statement_block", 148);
            
            try
            {
                // src/Controller/ParserV2/Grammars/TransactSQL.cs:825:5: ( ( statements )* )
                // src/Controller/ParserV2/Grammars/TransactSQL.cs:825:7: ( statements )*
                {
                	// C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:825:7: ( statements )*
                	do 
                	{
                	    int alt408 = 2;
                	    
                    	// The loop peeks one token per pass to decide whether another statements
                    	// call should begin. Any token outside the set below ends the loop without
                    	// an error.
                    	int LA408_1 = input.LA(1);
                    	
                    	// This is the set of token types that can begin the statements rule,
                    	// written as single types and contiguous ranges of type values. The ranges
                    	// depend on token types keeping their numeric order, and the numeric
                    	// entries are types with no symbolic name in this file. SEMICOLON and GO
                    	// are both in the set, so stray separators and batch markers are also
                    	// handed to statements.
                    	if ( (LA408_1 == AUTO || LA408_1 == 18 || LA408_1 == 20 || LA408_1 == 34 || LA408_1 == 36 || LA408_1 == 38 || LA408_1 == 43 || LA408_1 == 46 || LA408_1 == 54 || LA408_1 == 56 || LA408_1 == 68 || LA408_1 == 70 || (LA408_1 >= EXEC && LA408_1 <= EXECUTE) || (LA408_1 >= EXPAND && LA408_1 <= EXPLICIT) || (LA408_1 >= FAST && LA408_1 <= FETCH) || LA408_1 == FORCE || (LA408_1 >= GO && LA408_1 <= GOTO) || LA408_1 == HASH || (LA408_1 >= IDENTITY && LA408_1 <= IF) || LA408_1 == IO || (LA408_1 >= KEEP && LA408_1 <= KEEPFIXED) || LA408_1 == LOOP || (LA408_1 >= MATCHED && LA408_1 <= MERGE) || LA408_1 == 172 || LA408_1 == 174 || LA408_1 == 181 || LA408_1 == 188 || LA408_1 == 194 || LA408_1 == 196 || LA408_1 == 202 || LA408_1 == 206 || (LA408_1 >= RAISERROR && LA408_1 <= RAW) || LA408_1 == READPAST || (LA408_1 >= READUNCOMMITTED && LA408_1 <= REPEATABLEREAD) || LA408_1 == RETURN || (LA408_1 >= ROBUST && LA408_1 <= ROWLOCK) || LA408_1 == SAVE || (LA408_1 >= SEMICOLON && LA408_1 <= SERIALIZABLE) || LA408_1 == 239 || LA408_1 == 244 || (LA408_1 >= TABLOCK && LA408_1 <= TARGET) || LA408_1 == 255 || LA408_1 == 262 || LA408_1 == UPDATE || (LA408_1 >= UPDLOCK && LA408_1 <= USER) || (LA408_1 >= VIEW && LA408_1 <= VIEWS) || (LA408_1 >= WHILE && LA408_1 <= WITH) || (LA408_1 >= XLOCK && LA408_1 <= XMLDATA)) )
                    	{
                    	    alt408 = 1;
                    	}
                    	
                    	switch (alt408) 
                    	{
                    		case 1 :
                    		    // C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:825:7: statements
                    		    {
                    		    	// Pushing the follow set before the call and popping it after
                    		    	// lets error recovery inside statements know which tokens may
                    		    	// legally come next in this block.
                    		    	PushFollow(Follow._statements_in_statement_block11187);
                    		    	statements();
                    		    	PopFollow();
                    		    	// Each statements call must either consume input or fail. This
                    		    	// return stops the loop once a nested rule fails during
                    		    	// speculation.
                    		    	if (state.failed) return ;
                    		    
                    		    }
                    		    break;
                    	
                    		default:
                    		    // Leaving by goto is the only way out of the do/while(true) loop
                    		    // besides the failure returns. The loop408 label marks the end of
                    		    // the repetition.
                    		    goto loop408;
                    	}
                	} while (true);
                	loop408:
                		;	// Stops C# compiler whinging that label 'loop408' has no statements
                	
                	
                }
                
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                LeaveRule("statement_block", 148);
            }
            
            return ;
        }
        // $ANTLR end "statement_block"
        
        
        // $ANTLR start "data_manipulation_language_statements"
        // C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:842:1: data_manipulation_language_statements : dml_statement ( SEMICOLON )* ;
        [GrammarRule("data_manipulation_language_statements")]
        private void data_manipulation_language_statements()
        {
            // The rule needs at least one dml_statement, and each one may be followed by any
            // number of semicolons. Example: "SELECT 1;; UPDATE t SET a=1" gives two passes of the
            // outer loop, with two semicolons consumed after the first statement.
            EnterRule("data_manipulation_language_statements", 149);
            
            try
            {
                // src/Controller/ParserV2/Grammars/TransactSQL.cs:843:5: ( dml_statement ( SEMICOLON )* )
                // src/Controller/ParserV2/Grammars/TransactSQL.cs:843:7: dml_statement ( SEMICOLON )*
                {
                	// cnt413 counts completed passes and decides between a normal exit and an
                	// EarlyExitException when the start set no longer matches.
                	int cnt413 = 0;
                	do 
                	{
                	    int alt413 = 2;
                	    
                    	// The lookahead set below is what the outer loop uses to decide whether
                    	// another dml_statement begins. SEMICOLON is in it because dml_statement
                    	// itself predicts its optional CTE clause on SEMICOLON as well as WITH.
                    	int LA413_1 = input.LA(1);
                    	
                    	if ( (LA413_1 == 24 || LA413_1 == 58 || LA413_1 == 143 || LA413_1 == 161 || LA413_1 == MERGE || LA413_1 == 214 || (LA413_1 >= SELECT && LA413_1 <= SEMICOLON) || (LA413_1 >= UPDATE && LA413_1 <= UPDATETEXT) || (LA413_1 >= WITH && LA413_1 <= WRITETEXT)) )
                    	{
                    	    alt413 = 1;
                    	}
                    	
                    	switch (alt413) 
                    	{
                    		case 1 :
                    		    // C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:843:7: dml_statement ( SEMICOLON )*
                    		    {
                    		    	// dml_statement parses one full statement, including an
                    		    	// optional leading CTE clause, and triggers its link
                    		    	// generation.
                    		    	PushFollow(Follow._dml_statement_in_data_manipulation_language_statements11205);
                    		    	dml_statement();
                    		    	PopFollow();
                    		    	if (state.failed) return ;
                    		    	// C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:844:7: ( SEMICOLON )*
                    		    	do 
                    		    	{
                    		    	    int alt412 = 2;
                    		    	    
                    		        	// Trailing semicolons are consumed one at a time. A
                    		        	// semicolon is taken here only when the syntactic
                    		        	// predicate below succeeds. Otherwise it is left for the
                    		        	// outer loop, which may begin a new dml_statement with it.
                    		        	int LA412_1 = input.LA(1);
                    		        	
                    		        	if ( (LA412_1 == SEMICOLON) )
                    		        	{
                    		        	    int LA412_2 = input.LA(2);
                    		        	    
                    		        	    // EvaluatePredicate runs the named predicate fragment
                    		        	    // against the upcoming input to decide whether this
                    		        	    // semicolon belongs to the trailing list. It is needed
                    		        	    // because a single token of lookahead cannot tell the
                    		        	    // two uses of a semicolon apart.
                    		        	    if ( (EvaluatePredicate(synpred388_TransactSQL_fragment)) )
                    		        	    {
                    		        	        alt412 = 1;
                    		        	    }
                    		        	    
                    		        	}
                    		        	
                    		        	switch (alt412) 
                    		        	{
                    		        		case 1 :
                    		        		    // C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:845:11: SEMICOLON
                    		        		    {
                    		        		    	// This point is reached only when the predicate
                    		        		    	// chose this alternative, so normally the next token
                    		        		    	// is the SEMICOLON the branch was predicted on.
                    		        		    	Match(input,SEMICOLON,Follow._SEMICOLON_in_data_manipulation_language_statements11212); if (state.failed) return ;
                    		        		    
                    		        		    }
                    		        		    break;
                    		        	
                    		        		default:
                    		        		    goto loop412;
                    		        	}
                    		    	} while (true);
                    		    	
                    		    	loop412:
                    		    		;	// Stops C# compiler whinging that label 'loop412' has no statements
                    		    
                    		    }
                    		    break;
                    	
                    		default:
                    		    // Once at least one statement has been parsed, a token outside the
                    		    // start set simply ends the repetition. Example: after "DELETE
                    		    // FROM t" followed by GO, cnt413 is 1 and the loop exits normally.
                    		    if ( cnt413 >= 1 ) goto loop413;
                    		    
                    		    // While backtracking, a failure is signalled through state.failed
                    		    // instead of an exception, so that the predicate evaluating this
                    		    // rule can fail quietly and roll back.
                    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                    		    // This path is reached only on the first pass with no statement
                    		    // start available. The EarlyExitException, which carries decision
                    		    // number 451, is caught by this rule's own catch block.
                    		    EarlyExitException eee413 =
                    		        new EarlyExitException(451, input);
                    		    throw eee413;
                    	}
                    	// The counter is bumped only after a statement and its semicolons were
                    	// parsed, so cnt413 equals the number of completed dml_statement calls.
                    	cnt413++;
                	} while (true);
                	loop413:
                		;	// Stops C# compiler whinging that label 'loop413' has no statements
                	
                	
                }
                
            }
            catch (RecognitionException re)
            {
                // Errors from the nested rules and the early exit both end up here. The statements
                // already parsed keep whatever links their actions produced.
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                LeaveRule("data_manipulation_language_statements", 149);
            }
            
            return ;
        }
        // $ANTLR end "data_manipulation_language_statements"
        
        // $ANTLR start "dml_statement"
        // C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:852:1: dml_statement : ( common_table_expression_clause )? ( update_statement | delete_statement | select_statement | insert_statement | bulkinsert_statement | writeText | readText | updateText | merge_statement ) ;
        [GrammarRule("dml_statement")]
        private void dml_statement()
        {
            // The return values of the sub-rules are kept in locals so that their subQueryOutput
            // or expList can be read by the actions after each call.
            EnterRule("dml_statement", 150);
            TransactSQLParser.common_table_expression_clause_return common_table_expression_clause69 = default(TransactSQLParser.common_table_expression_clause_return);
            
            TransactSQLParser.update_statement_return update_statement70 = default(TransactSQLParser.update_statement_return);
            
            TransactSQLParser.delete_statement_return delete_statement71 = default(TransactSQLParser.delete_statement_return);
            
            TransactSQLParser.select_statement_return select_statement72 = default(TransactSQLParser.select_statement_return);
            
            TransactSQLParser.insert_statement_return insert_statement73 = default(TransactSQLParser.insert_statement_return);
            
            TransactSQLParser.bulkinsert_statement_return bulkinsert_statement74 = default(TransactSQLParser.bulkinsert_statement_return);
            
            TransactSQLParser.writeText_return writeText75 = default(TransactSQLParser.writeText_return);
            
            TransactSQLParser.readText_return readText76 = default(TransactSQLParser.readText_return);
            
            TransactSQLParser.updateText_return updateText77 = default(TransactSQLParser.updateText_return);
            
            TransactSQLParser.merge_statement_return merge_statement78 = default(TransactSQLParser.merge_statement_return);
            
            
            // cteWithToken2 and cteWithParserItem stay null unless the statement begins with WITH.
            // A null cteWithParserItem later means no CTE scope has to be closed.
            IToken cteWithToken2 = null;
            VEParserItemBase cteWithParserItem = null;
            
            // The check runs before the try and compares the token text case-insensitively, so
            // "With" and "WITH" both open a scope. It is skipped while backtracking so that
            // speculative parses create no items.
            if ( ( state.backtracking == 0 ) && ( (input.LT(1)).Text.ToLowerInvariant() == "with"))
            {
             	cteWithToken2 = input.LT(1); 
             	// The item created here spans the whole statement: it is opened before the CTE
             	// clause is parsed and closed after the main statement, passing the item types for
             	// temporary and alias tables.
             	cteWithParserItem = CreateCTEStatementItem(VEItemType.TS_Temporary_Table, VEItemType.TS_Alias_Table);
             	
            }
            try 
            {
            	// src/Controller/ParserV2/Grammars/TransactSQL.cs:858:5: ( ( common_table_expression_clause )? ( update_statement | delete_statement | select_statement | insert_statement | bulkinsert_statement | writeText | readText | updateText | merge_statement ) )
            	// src/Controller/ParserV2/Grammars/TransactSQL.cs:858:9: ( common_table_expression_clause )? ( update_statement | delete_statement | select_statement | insert_statement | bulkinsert_statement | writeText | readText | updateText | merge_statement )
            	{
            		// C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:858:9: ( common_table_expression_clause )?
            		int alt414 = 2;
            		
            	    // The optional CTE clause is predicted on a leading WITH or SEMICOLON. Any
            	    // other first token skips the clause and goes straight to choosing the
            	    // statement kind.
            	    int LA414_1 = input.LA(1);
            	    
            	    if ( (LA414_1 == SEMICOLON || LA414_1 == WITH) )
            	    {
            	        alt414 = 1;
            	    }
            	    switch (alt414) 
            	    {
            	    	case 1 :
            	    	    // C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:858:9: common_table_expression_clause
            	    	    {
            	    	    	PushFollow(Follow._common_table_expression_clause_in_dml_statement11241);
            	    	    	common_table_expression_clause69 = common_table_expression_clause();
            	    	    	PopFollow();
            	    	    	if (state.failed) return ;
            	    	    	// Outside backtracking, the expressions collected by the CTE
            	    	    	// clause are wrapped in a new TSqlStatementReturnValue so that
            	    	    	// links are generated for them before the main statement is
            	    	    	// parsed.
            	    	    	if ( state.backtracking == 0 ) 
            	    	    	{
            	    	    	 
            	    	    	     TSqlStatementReturnValue statementReturnValue = new TSqlStatementReturnValue();
            	    	    	     // When the clause returned null, null is passed as the
            	    	    	     // expression list. Otherwise the clause's expList is passed
            	    	    	     // in.
            	    	    	     AddExpressionDetails(statementReturnValue,(common_table_expression_clause69!=null?common_table_expression_clause69.expList:null));
            	    	    	     GenerateLinksFromStatement(statementReturnValue.Statement); 
            	    	    	}
            	    	    
            	    	    }
            	    	    break;
            	    
            	    }
            	    
            	    // C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:864:9: ( update_statement | delete_statement | select_statement | insert_statement | bulkinsert_statement | writeText | readText | updateText | merge_statement )
            	    int alt415 = 9;
            	    // A single token selects one of nine statement kinds. Both 161 and SELECT lead
            	    // to select_statement. UPDATE and UPDATETEXT are different token types, so
            	    // each reaches its own alternative.
            	    switch ( input.LA(1) ) 
            	    {
            	    case UPDATE:
            	    	{
            	        alt415 = 1;
            	        }
            	        break;
            	    case 58:
            	    	{
            	        alt415 = 2;
            	        }
            	        break;
            	    case 161:
            	    case SELECT:
            	    	{
            	        alt415 = 3;
            	        }
            	        break;
            	    case 143:
            	    	{
            	        alt415 = 4;
            	        }
            	        break;
            	    case 24:
            	    	{
            	        alt415 = 5;
            	        }
            	        break;
            	    case WRITETEXT:
            	    	{
            	        alt415 = 6;
            	        }
            	        break;
            	    case 214:
            	    	{
            	        alt415 = 7;
            	        }
            	        break;
            	    case UPDATETEXT:
            	    	{
            	        alt415 = 8;
            	        }
            	        break;
            	    case MERGE:
            	    	{
            	        alt415 = 9;
            	        }
            	        break;
            	    default:
            	        // An unknown first token fails quietly while backtracking. Otherwise the
            	        // NoViableAltException (decision 453, state 0) is thrown and handled by
            	        // this method's own catch.
            	        if (state.backtracking > 0) {state.failed = true; return ;}
            	        NoViableAltException nvae415_0 =
            	            new NoViableAltException("", 453, 0, input);
            	    
            	        throw nvae415_0;
            	    }
            		// Each alternative calls its rule and then, outside backtracking, passes the
            		// Statement of that rule's subQueryOutput to GenerateLinksFromStatement. The
            		// alternatives differ only in which sub-rule runs.
            		switch (alt415) 
            		{
            		    case 1 :
            		        // C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:864:13: update_statement
            		        {
            		        	PushFollow(Follow._update_statement_in_dml_statement11256);
            		        	update_statement70 = update_statement();
            		        	PopFollow();
            		        	if (state.failed) return ;
            		        	if ( state.backtracking == 0 ) 
            		        	{
            		        	 
            		        	    // The Statement property is read straight from subQueryOutput
            		        	    // here, with no null check on subQueryOutput itself.
            		        	    GenerateLinksFromStatement((update_statement70!=null?update_statement70.subQueryOutput:null).Statement); 
            		        	}
            		        
            		        }
            		        break;
            		    case 2 :
            		        // C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:868:15: delete_statement
            		        {
            		        	PushFollow(Follow._delete_statement_in_dml_statement11276);
            		        	delete_statement71 = delete_statement();
            		        	PopFollow();
            		        	if (state.failed) return ;
            		        	if ( state.backtracking == 0 ) 
            		        	{
            		        	 
            		        	    GenerateLinksFromStatement((delete_statement71!=null?delete_statement71.subQueryOutput:null).Statement); 
            		        	}
            		        
            		        }
            		        break;
            		    case 3 :
            		        // C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:872:15: select_statement
            		        {
            		        	PushFollow(Follow._select_statement_in_dml_statement11299);
            		        	select_statement72 = select_statement();
            		        	PopFollow();
            		        	if (state.failed) return ;
            		        	if ( state.backtracking == 0 ) 
            		        	{
            		        	 
            		        	    // Only the select alternative checks that subQueryOutput is
            		        	    // non-null before generating links. When it is null, the
            		        	    // statement produces no links.
            		        	    if ((select_statement72!=null?select_statement72.subQueryOutput:null) != null)
            		        	    {
            		        	        GenerateLinksFromStatement((select_statement72!=null?select_statement72.subQueryOutput:null).Statement); 
            		        	    }
            		        	}
            		        
            		        }
            		        break;
            		    case 4 :
            		        // C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:879:15: insert_statement
            		        {
            		        	PushFollow(Follow._insert_statement_in_dml_statement11322);
            		        	insert_statement73 = insert_statement();
            		        	PopFollow();
            		        	if (state.failed) return ;
            		        	if ( state.backtracking == 0 ) 
            		        	{
            		        	 
            		        	    GenerateLinksFromStatement((insert_statement73!=null?insert_statement73.subQueryOutput:null).Statement); 
            		        	}
            		        
            		        }
            		        break;
            		    case 5 :
            		        // C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:883:15: bulkinsert_statement
            		        {
            		        	PushFollow(Follow._bulkinsert_statement_in_dml_statement11344);
            		        	bulkinsert_statement74 = bulkinsert_statement();
            		        	PopFollow();
            		        	if (state.failed) return ;
            		        	if ( state.backtracking == 0 ) 
            		        	{
            		        	 
            		        	    GenerateLinksFromStatement((bulkinsert_statement74!=null?bulkinsert_statement74.subQueryOutput:null).Statement); 
            		        	}
            		        
            		        }
            		        break;
            		    case 6 :
            		        // C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:887:15: writeText
            		        {
            		        	PushFollow(Follow._writeText_in_dml_statement11368);
            		        	writeText75 = writeText();
            		        	PopFollow();
            		        	if (state.failed) return ;
            		        	if ( state.backtracking == 0 ) 
            		        	{
            		        	 
            		        	    GenerateLinksFromStatement((writeText75!=null?writeText75.subQueryOutput:null).Statement); 
            		        	}
            		        
            		        }
            		        break;
            		    case 7 :
            		        // C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:891:15: readText
            		        {
            		        	PushFollow(Follow._readText_in_dml_statement11384);
            		        	readText76 = readText();
            		        	PopFollow();
            		        	if (state.failed) return ;
            		        	if ( state.backtracking == 0 ) 
            		        	{
            		        	 
            		        	    GenerateLinksFromStatement((readText76!=null?readText76.subQueryOutput:null).Statement); 
            		        	}
            		        
            		        }
            		        break;
            		    case 8 :
            		        // C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:895:15: updateText
            		        {
            		        	PushFollow(Follow._updateText_in_dml_statement11400);
            		        	updateText77 = updateText();
            		        	PopFollow();
            		        	if (state.failed) return ;
            		        	if ( state.backtracking == 0 ) 
            		        	{
            		        	 
            		        	    GenerateLinksFromStatement((updateText77!=null?updateText77.subQueryOutput:null).Statement); 
            		        	}
            		        
            		        }
            		        break;
            		    case 9 :
            		        // C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:899:15: merge_statement
            		        {
            		        	PushFollow(Follow._merge_statement_in_dml_statement11414);
            		        	merge_statement78 = merge_statement();
            		        	PopFollow();
            		        	if (state.failed) return ;
            		        	if ( state.backtracking == 0 ) 
            		        	{
            		        	 
            		        	    GenerateLinksFromStatement((merge_statement78!=null?merge_statement78.subQueryOutput:null).Statement); 
            		        	}
            		        
            		        }
            		        break;
            		
            		}
            		
            		// The scope is closed only on the success path after one statement alternative
            		// has finished, and never while backtracking. When a RecognitionException is
            		// caught, this block does not run.
            		if ( state.backtracking == 0)
            		{
            		
            			if (cteWithParserItem != null)
            			{
            			// CloseDMLItemScope receives the WITH token recorded before parsing began,
            			// together with the item created for it, which ties the scope to that
            			// starting token.
            			CloseDMLItemScope(cteWithParserItem, cteWithToken2);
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
                LeaveRule("dml_statement", 150);
            }
            
            return ;
        }
        // $ANTLR end "dml_statement"
        
        // $ANTLR start "create_statements"
        // C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:912:1: create_statements options {k=1; } : ( create_database_statement | create_schema_statement | create_role_statement | create_user_statement | create_synonym_statement | create_sequence_statement | create_index_statement | create_type_statement | create_table_statement | create_procedure_statement | create_view_statement | create_trigger_statement | create_function_statement | create_assembly_statement | create_statistics_statement );
        [GrammarRule("create_statements")]
        private void create_statements()
        {
            // The rule requires CREATE followed by an object keyword. The second token picks one
            // of fifteen sub-rules, and one ambiguous second token is resolved with syntactic
            // predicates.
            EnterRule("create_statements", 151);
            
            try
            {
                // src/Controller/ParserV2/Grammars/TransactSQL.cs:916:5: ( create_database_statement | create_schema_statement | create_role_statement | create_user_statement | create_synonym_statement | create_sequence_statement | create_index_statement | create_type_statement | create_table_statement | create_procedure_statement | create_view_statement | create_trigger_statement | create_function_statement | create_assembly_statement | create_statistics_statement )
                int alt416 = 15;
                
                // If the first token is not CREATE, no alternative can apply and the
                // no-viable-alternative path below is taken.
                int LA416_0 = input.LA(1);
                
                if ( (LA416_0 == CREATE) )
                {
                    // Example: "CREATE VIEW v AS ..." selects alternative 11
                    // (create_view_statement) and "CREATE USER u" selects alternative 4, each from
                    // the second token alone.
                    switch ( input.LA(2) ) 
                    {
                    case 53:
                    	{
                        alt416 = 1;
                        }
                        break;
                    case 234:
                    	{
                        alt416 = 2;
                        }
                        break;
                    case 181:
                    	{
                        // Token type 181 after CREATE can begin six different statements, so a
                        // single token is not enough. LA(3) is read, but the choice is made by the
                        // predicates below.
                        int LA416_3 = input.LA(3);
                        
                        // The predicates are tried in order and the first to succeed wins: role
                        // (3), synonym (5), sequence (6), type (8), function (13), assembly (14).
                        // Reordering them changes which statement is chosen when more than one
                        // would match.
                        if ( (EvaluatePredicate(synpred391_TransactSQL_fragment)) )
                        {
                            alt416 = 3;
                        }
                        else if ( (EvaluatePredicate(synpred393_TransactSQL_fragment)) )
                        {
                            alt416 = 5;
                        }
                        else if ( (EvaluatePredicate(synpred394_TransactSQL_fragment)) )
                        {
                            alt416 = 6;
                        }
                        else if ( (EvaluatePredicate(synpred396_TransactSQL_fragment)) )
                        {
                            alt416 = 8;
                        }
                        else if ( (EvaluatePredicate(synpred401_TransactSQL_fragment)) )
                        {
                            alt416 = 13;
                        }
                        else if ( (EvaluatePredicate(synpred402_TransactSQL_fragment)) )
                        {
                            alt416 = 14;
                        }
                        else 
                        {
                            // If none of the six predicates matches, the rule fails quietly while
                            // backtracking. Otherwise a NoViableAltException for decision 454,
                            // state 4, is thrown and caught below.
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae416_4 =
                                new NoViableAltException("", 454, 4, input);
                        
                            throw nvae416_4;
                        }
                        }
                        break;
                    case USER:
                    	{
                        alt416 = 4;
                        }
                        break;
                    // Four different second tokens all select create_index_statement, and the two
                    // tokens below both select create_procedure_statement.
                    case 31:
                    case 140:
                    case 175:
                    case 267:
                    	{
                        alt416 = 7;
                        }
                        break;
                    case 250:
                    	{
                        alt416 = 9;
                        }
                        break;
                    case 203:
                    case 204:
                    	{
                        alt416 = 10;
                        }
                        break;
                    case VIEW:
                    	{
                        alt416 = 11;
                        }
                        break;
                    case 261:
                    	{
                        alt416 = 12;
                        }
                        break;
                    case 246:
                    	{
                        alt416 = 15;
                        }
                        break;
                    // An unrecognized second token after CREATE raises NoViableAltException for
                    // decision 454, state 1. This distinguishes it from a missing CREATE, which is
                    // state 0.
                    default:
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae416_1 =
                            new NoViableAltException("", 454, 1, input);
                    
                        throw nvae416_1;
                    }
                    
                }
                else 
                {
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    NoViableAltException nvae416_0 =
                        new NoViableAltException("", 454, 0, input);
                    
                    throw nvae416_0;
                }
                // alt416 always holds a value from 1 to 15 at this point, because every path that
                // leaves it unresolved has already returned or thrown.
                switch (alt416) 
                {
                	case 1 :
                	    // C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:916:9: create_database_statement
                	    {
                	    	PushFollow(Follow._create_database_statement_in_create_statements11463);
                	    	create_database_statement();
                	    	PopFollow();
                	    	if (state.failed) return ;
                	    
                	    }
                	    break;
                	case 2 :
                	    // C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:917:17: create_schema_statement
                	    {
                	    	PushFollow(Follow._create_schema_statement_in_create_statements11469);
                	    	create_schema_statement();
                	    	PopFollow();
                	    	if (state.failed) return ;
                	    
                	    }
                	    break;
                	case 3 :
                	    // C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:918:17: create_role_statement
                	    {
                	    	PushFollow(Follow._create_role_statement_in_create_statements11475);
                	    	create_role_statement();
                	    	PopFollow();
                	    	if (state.failed) return ;
                	    
                	    }
                	    break;
                	case 4 :
                	    // C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:919:17: create_user_statement
                	    {
                	    	PushFollow(Follow._create_user_statement_in_create_statements11481);
                	    	create_user_statement();
                	    	PopFollow();
                	    	if (state.failed) return ;
                	    
                	    }
                	    break;
                	case 5 :
                	    // C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:920:17: create_synonym_statement
                	    {
                	    	PushFollow(Follow._create_synonym_statement_in_create_statements11487);
                	    	create_synonym_statement();
                	    	PopFollow();
                	    	if (state.failed) return ;
                	    
                	    }
                	    break;
                	case 6 :
                	    // C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:921:17: create_sequence_statement
                	    {
                	    	PushFollow(Follow._create_sequence_statement_in_create_statements11493);
                	    	create_sequence_statement();
                	    	PopFollow();
                	    	if (state.failed) return ;
                	    
                	    }
                	    break;
                	case 7 :
                	    // C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:922:17: create_index_statement
                	    {
                	    	PushFollow(Follow._create_index_statement_in_create_statements11499);
                	    	create_index_statement();
                	    	PopFollow();
                	    	if (state.failed) return ;
                	    
                	    }
                	    break;
                	case 8 :
                	    // C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:923:17: create_type_statement
                	    {
                	    	PushFollow(Follow._create_type_statement_in_create_statements11505);
                	    	create_type_statement();
                	    	PopFollow();
                	    	if (state.failed) return ;
                	    
                	    }
                	    break;
                	case 9 :
                	    // C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:924:17: create_table_statement
                	    {
                	    	PushFollow(Follow._create_table_statement_in_create_statements11511);
                	    	create_table_statement();
                	    	PopFollow();
                	    	if (state.failed) return ;
                	    
                	    }
                	    break;
                	case 10 :
                	    // C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:925:17: create_procedure_statement
                	    {
                	    	PushFollow(Follow._create_procedure_statement_in_create_statements11517);
                	    	create_procedure_statement();
                	    	PopFollow();
                	    	if (state.failed) return ;
                	    
                	    }
                	    break;
                	case 11 :
                	    // C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:926:17: create_view_statement
                	    {
                	    	PushFollow(Follow._create_view_statement_in_create_statements11523);
                	    	create_view_statement();
                	    	PopFollow();
                	    	if (state.failed) return ;
                	    
                	    }
                	    break;
                	case 12 :
                	    // C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:927:17: create_trigger_statement
                	    {
                	    	PushFollow(Follow._create_trigger_statement_in_create_statements11529);
                	    	create_trigger_statement();
                	    	PopFollow();
                	    	if (state.failed) return ;
                	    
                	    }
                	    break;
                	case 13 :
                	    // C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:928:17: create_function_statement
                	    {
                	    	PushFollow(Follow._create_function_statement_in_create_statements11535);
                	    	create_function_statement();
                	    	PopFollow();
                	    	if (state.failed) return ;
                	    
                	    }
                	    break;
                	case 14 :
                	    // C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:929:17: create_assembly_statement
                	    {
                	    	PushFollow(Follow._create_assembly_statement_in_create_statements11541);
                	    	create_assembly_statement();
                	    	PopFollow();
                	    	if (state.failed) return ;
                	    
                	    }
                	    break;
                	case 15 :
                	    // C:\\Visual Expert 2026\\TransactSQL\\TransactSQL.g:930:17: create_statistics_statement
                	    {
                	    	PushFollow(Follow._create_statistics_statement_in_create_statements11547);
                	    	create_statistics_statement();
                	    	PopFollow();
                	    	if (state.failed) return ;
                	    
                	    }
                	    break;
                
                }
                
            }
            catch (RecognitionException re)
            {
                // The NoViableAltExceptions thrown inside this method are caught here, so an
                // unknown CREATE form is reported and skipped without reaching the caller.
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                // LeaveRule runs even after the early returns triggered by state.failed, which
                // keeps the rule number 151 balanced with EnterRule.
                LeaveRule("create_statements", 151);
            }
            
            return ;
        }
        // $ANTLR end "create_statements"
   
    }
    
}
