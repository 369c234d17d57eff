/*
 * Parses the parenthesised size or precision suffix of type names, chains operand expressions
 * joined by operators or set operators while folding their details into one result, and handles
 * NEXT VALUE FOR sequence references. Each rule brackets its work with EnterRule and LeaveRule. It
 * picks a branch from one or two tokens of lookahead or from a prediction DFA. On a recognition
 * error it reports the error and resynchronises instead of throwing. While backtracking, a failed
 * match sets state.failed and the rule returns at once, and the actions that build expression
 * details or record sequence links run only when backtracking is zero, so speculative passes leave
 * no side effects.
 */
using System.Collections;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using System.CodeDom.Compiler;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserManagerV2;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class TransactSQLParser : BaseParser
    {

    // $ANTLR start "precision_clause"
    // TransactSQL.g:3124:1: precision_clause : LPAREN ( Integer | max_key ) ( COMMA Integer )? RPAREN ;
    [GrammarRule("precision_clause")]
    private void precision_clause()
    {
        // EnterRule here and LeaveRule in the finally block pair up on every exit, including the
        // early returns taken whenever state.failed is set.
        EnterRule("precision_clause", 395);
        try 
    	{
            // TransactSQL.g:3125:2: ( LPAREN ( Integer | max_key ) ( COMMA Integer )? RPAREN )
            // TransactSQL.g:3126:2: LPAREN ( Integer | max_key ) ( COMMA Integer )? RPAREN
            {
            	// Accepts forms such as (10), (10,2) or (max); the optional second Integer may
            	// follow either the number or max.
            	Match(input,LPAREN,Follow._LPAREN_in_precision_clause31567); if (state.failed) return ;
            	int alt1292 = 2;
            	try 
            	{
            	    int LA1292_0 = input.LA(1);
            	    
            	    // One token of lookahead decides: an Integer literal takes the first branch,
            	    // and an ordinary identifier takes the second only when its text is max in any
            	    // letter case, so (MAX) and (Max) both match.
            	    if ( (LA1292_0 == Integer) )
            	    {
            	        alt1292 = 1;
            	    }
            	    else if ( (LA1292_0 == NonQuotedIdentifier) && ( input.LT(1).getText().equalsIgnoreCase("max") ) )
            	    {
            	        alt1292 = 2;
            	    }
            	    else 
            	    {
            	        // No other token can start the size; while backtracking this is a silent
            	        // failure, otherwise the NoViableAltException reaches the catch below,
            	        // which reports it.
            	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        NoViableAltException nvae_d1292s0 =
            	            new NoViableAltException("", 1292, 0, input);
            	    
            	        throw nvae_d1292s0;
            	    }
            	}
            	finally 
            	{
            	}
            	
            	switch (alt1292) 
            	{
            	    case 1 :
            	        // TransactSQL.g:3126:4: Integer
            	        {
            	        	Match(input,Integer,Follow._Integer_in_precision_clause31570); if (state.failed) return ;
            	        
            	        }
            	        break;
            	    case 2 :
            	        // TransactSQL.g:3126:15: max_key
            	        {
            	        	// PushFollow and PopFollow keep the follow-set stack in step so error
            	        	// recovery inside max_key knows what may come next.
            	        	PushFollow(Follow._max_key_in_precision_clause31574);
            	        	max_key();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        
            	        }
            	        break;
            	
            	}
            	
            	// TransactSQL.g:3126:25: ( COMMA Integer )?
            	int alt1293 = 2;
            	try 
            	{
            	    int LA1293_0 = input.LA(1);
            	    
            	    // alt1293 stays 2 unless the next token is a comma, so the scale part is
            	    // skipped when the closing parenthesis follows directly.
            	    if ( (LA1293_0 == COMMA) )
            	    {
            	        alt1293 = 1;
            	    }
            	}
            	finally 
            	{
            	}
            	
            	switch (alt1293) 
            	{
            	    case 1 :
            	        // TransactSQL.g:3126:27: COMMA Integer
            	        {
            	        	Match(input,COMMA,Follow._COMMA_in_precision_clause31579); if (state.failed) return ;
            	        	Match(input,Integer,Follow._Integer_in_precision_clause31582); if (state.failed) return ;
            	        
            	        }
            	        break;
            	
            	}
            	
            	Match(input,RPAREN,Follow._RPAREN_in_precision_clause31586); if (state.failed) return ;
            
            }
            
        }
        catch (RecognitionException re) 
    	{
            // The error is reported and the input resynchronised, so the caller carries on parsing
            // without an exception.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("precision_clause", 395);
            
        }
        return ;
    }
    // $ANTLR end "precision_clause"

    // $ANTLR start "precision_xml_clause"
    // TransactSQL.g:3129:1: precision_xml_clause : LPAREN ( document_key | content_key )? table_name RPAREN ;
    [GrammarRule("precision_xml_clause")]
    private void precision_xml_clause()
    {
        EnterRule("precision_xml_clause", 396);
        try 
    	{
            // TransactSQL.g:3130:2: ( LPAREN ( document_key | content_key )? table_name RPAREN )
            // TransactSQL.g:3131:2: LPAREN ( document_key | content_key )? table_name RPAREN
            {
            	// Accepts (Coll), (DOCUMENT Coll) or (CONTENT Coll), with the keyword matched
            	// case-insensitively.
            	Match(input,LPAREN,Follow._LPAREN_in_precision_xml_clause31601); if (state.failed) return ;
            	// Starting at 3 means no keyword: unless an identifier reading document or content
            	// is next, the switch matches neither case and parsing goes straight to
            	// table_name.
            	int alt1294 = 3;
            	try 
            	{
            	    int LA1294_0 = input.LA(1);
            	    
            	    if ( (LA1294_0 == NonQuotedIdentifier) )
            	    {
            	        int LA1294_1 = input.LA(2);
            	        
            	        // For (content Coll) the first token is an identifier whose text is
            	        // content, so alt1294 becomes 2 and content_key consumes it before
            	        // table_name reads Coll.
            	        if ( (LA1294_1 != RPAREN) && ( input.LT(1).getText().equalsIgnoreCase("document") ) )
            	        {
            	            alt1294 = 1;
            	        }
            	        else if ( (LA1294_1 != RPAREN) && ( input.LT(1).getText().equalsIgnoreCase("content") ) )
            	        {
            	            alt1294 = 2;
            	        }
            	    }
            	}
            	finally 
            	{
            	}
            	
            	switch (alt1294) 
            	{
            	    case 1 :
            	        // TransactSQL.g:3131:4: document_key
            	        {
            	        	PushFollow(Follow._document_key_in_precision_xml_clause31604);
            	        	document_key();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        
            	        }
            	        break;
            	    case 2 :
            	        // TransactSQL.g:3131:19: content_key
            	        {
            	        	PushFollow(Follow._content_key_in_precision_xml_clause31608);
            	        	content_key();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        
            	        }
            	        break;
            	
            	}
            	
            	// The name after the optional keyword is required in every form and is always
            	// parsed by table_name.
            	PushFollow(Follow._table_name_in_precision_xml_clause31612);
            	table_name();
            	PopFollow();
            	if (state.failed) return ;
            	Match(input,RPAREN,Follow._RPAREN_in_precision_xml_clause31614); if (state.failed) return ;
            
            }
            
        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("precision_xml_clause", 396);
            
        }
        return ;
    }
    // $ANTLR end "precision_xml_clause"

    // $ANTLR start "expression"
    // TransactSQL.g:3143:1: expression returns [VETSqlExpressionDetails expDetails] : subExpression ( ( operators | unionOperator ) subExpression )* ;
    [GrammarRule("expression")]
    private TransactSQLParser.expression_return expression()
    {
        EnterRule("expression", 397);
        // retval.Start records the first token of the whole expression; Stop is set only after the
        // operand loop completes.
        TransactSQLParser.expression_return retval = new TransactSQLParser.expression_return(this);
        retval.Start = input.LT(1);
        TransactSQLParser.subExpression_return subExpression163 = default(TransactSQLParser.subExpression_return);
        
        TransactSQLParser.subExpression_return subExpression164 = default(TransactSQLParser.subExpression_return);
        

        	// expDetails starts as a fresh object so callers get a value even when backtracking
        	// skips the actions below; outside backtracking the first operand's details then
        	// replace it.
        	retval.expDetails = new VETSqlExpressionDetails();
        	// Collects each operand's details in source order, kept apart from the merged result,
        	// for SetExpressionTypeLink at the end.
        	List<VETSqlExpressionDetails> expDetailsList = new List<VETSqlExpressionDetails>();
        
        try 
    	{
            // TransactSQL.g:3150:2: ( subExpression ( ( operators | unionOperator ) subExpression )* )
            // TransactSQL.g:3150:4: subExpression ( ( operators | unionOperator ) subExpression )*
            {
            	PushFollow(Follow._subExpression_in_expression31651);
            	subExpression163 = subExpression();
            	PopFollow();
            	if (state.failed) return retval;
            	// Actions run only outside speculative parsing, so backtracking attempts never
            	// change the details or the list.
            	if ( state.backtracking == 0 )
            	{
            	   		// The first operand's details become the running result that later merges
            	   		// extend; a null return scope yields default, which is also what gets
            	   		// added to the list.
            	   		retval.expDetails = (subExpression163 != null ? subExpression163.expDetails : default(VETSqlExpressionDetails)); 
            	   		expDetailsList.Add((subExpression163 != null ? subExpression163.expDetails : default(VETSqlExpressionDetails)));
            	   	}
            	// TransactSQL.g:3153:3: ( ( operators | unionOperator ) subExpression )*
            	try 
            	{
            	    // Each pass consumes one operator or set operator plus the operand after it;
            	    // the loop stops when dfa1296 predicts that no further operator belongs to
            	    // this expression.
            	    bool more1296 = true;
            	    while ( more1296 )
            	    {
            	        int alt1296 = 2;
            	        try 
            	        {
            	            // A prediction of 1 continues with another operator and operand, and
            	            // any other value ends the loop through the default case; a
            	            // NoViableAltException from the DFA is rethrown unchanged to the outer
            	            // catch.
            	            alt1296 = dfa1296.Predict(input);
            	        }
            	        catch (NoViableAltException)
            	        {
            	        	throw;
            	        }
            	        switch (alt1296) 
            	    	{
            	    	    case 1 :
            	    	        // TransactSQL.g:3155:4: ( operators | unionOperator ) subExpression
            	    	        {
            	    	        	// TransactSQL.g:3155:4: ( operators | unionOperator )
            	    	        	int alt1295 = 2;
            	    	        	try 
            	    	        	{
            	    	        	    // Token types in the first set lead to operators and those
            	    	        	    // in the second set to unionOperator; the first set is
            	    	        	    // tested first, and a token in neither set is a
            	    	        	    // no-viable-alternative error.
            	    	        	    int LA1295_0 = input.LA(1);
            	    	        	    
            	    	        	    if ( (LA1295_0 == 5 || (LA1295_0 >= 7 && LA1295_0 <= 9) || LA1295_0 == 13 || LA1295_0 == 19 || (LA1295_0 >= BITWISEOR && LA1295_0 <= BITWISEXOR) || LA1295_0 == 41 || LA1295_0 == 61 || LA1295_0 == 71 || LA1295_0 == 75 || LA1295_0 == 87 || LA1295_0 == 127 || LA1295_0 == 138 || LA1295_0 == 147 || (LA1295_0 >= LESSTHAN && LA1295_0 <= LIKE) || LA1295_0 == 167 || LA1295_0 == 169 || LA1295_0 == 178 || LA1295_0 == 190 || LA1295_0 == 200 || LA1295_0 == 243 || LA1295_0 == 245 || LA1295_0 == 256 || LA1295_0 == T__294) )
            	    	        	    {
            	    	        	        alt1295 = 1;
            	    	        	    }
            	    	        	    else if ( (LA1295_0 == 72 || LA1295_0 == 144 || LA1295_0 == UNION) )
            	    	        	    {
            	    	        	        alt1295 = 2;
            	    	        	    }
            	    	        	    else 
            	    	        	    {
            	    	        	        // While backtracking this is a silent failure;
            	    	        	        // otherwise the exception goes to the outer catch,
            	    	        	        // which reports it and recovers.
            	    	        	        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	    	        	        NoViableAltException nvae_d1295s0 =
            	    	        	            new NoViableAltException("", 1295, 0, input);
            	    	        	    
            	    	        	        throw nvae_d1295s0;
            	    	        	    }
            	    	        	}
            	    	        	finally 
            	    	        	{
            	    	        	}
            	    	        	
            	    	        	switch (alt1295) 
            	    	        	{
            	    	        	    case 1 :
            	    	        	        // TransactSQL.g:3155:8: operators
            	    	        	        {
            	    	        	        	PushFollow(Follow._operators_in_expression31698);
            	    	        	        	operators();
            	    	        	        	PopFollow();
            	    	        	        	if (state.failed) return retval;
            	    	        	        
            	    	        	        }
            	    	        	        break;
            	    	        	    case 2 :
            	    	        	        // TransactSQL.g:3156:5: unionOperator
            	    	        	        {
            	    	        	        	PushFollow(Follow._unionOperator_in_expression31702);
            	    	        	        	unionOperator();
            	    	        	        	PopFollow();
            	    	        	        	if (state.failed) return retval;
            	    	        	        
            	    	        	        }
            	    	        	        break;
            	    	        	
            	    	        	}
            	    	        	
            	    	        	PushFollow(Follow._subExpression_in_expression31707);
            	    	        	subExpression164 = subExpression();
            	    	        	PopFollow();
            	    	        	if (state.failed) return retval;
            	    	        	if ( state.backtracking == 0 )
            	    	        	{
            	    	        	   		// Each further operand is folded into the running
            	    	        	   		// details through MergeTSqlExpressionDetails, which
            	    	        	   		// takes the result by ref; for a + b UNION c the list
            	    	        	   		// ends with three entries after two merges.
            	    	        	   		MergeTSqlExpressionDetails(ref retval.expDetails, (subExpression164 != null ? subExpression164.expDetails : default(VETSqlExpressionDetails))); 
            	    	        	   		expDetailsList.Add((subExpression164 != null ? subExpression164.expDetails : default(VETSqlExpressionDetails)));
            	    	        	   	}
            	    	        
            	    	        }
            	    	        break;
            	    	
            	    	    default:
            	    	    	more1296 = false;
            	    	    	break;
            	        }
            	    }
            	
            	}
            	finally 
            	{
            	}
            	
            	// Stop is the last token consumed, which is the final token of the last operand.
            	retval.Stop = input.LT(-1);
            	if ( state.backtracking == 0 )
            	{
            	   		// Runs once after all operands, receiving both the merged details and the
            	   		// per-operand list; with a single operand the list holds just that
            	   		// operand's details.
            	   		SetExpressionTypeLink(retval.expDetails, expDetailsList); 
            	   	}
            
            }
            
        }
        catch (RecognitionException re) 
    	{
            // After recovery the return scope carries whatever details were gathered before the
            // error, and Stop keeps no value because the assignment above was not reached.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("expression", 397);
            
        }
        return retval;
    }
    // $ANTLR end "expression"

    // $ANTLR start "next_value_for"
    // TransactSQL.g:3161:1: next_value_for : next_key value_key for_key dbObject ( over_clause )? ;
    [GrammarRule("next_value_for")]
    private void next_value_for()
    {
        EnterRule("next_value_for", 398);
        // Holds the return scope of dbObject, which CreateSequenceLinks reads to build the
        // sequence links.
        Antlr.Runtime.ParserRuleReturnScope<IToken> dbObject166 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);
        
        try 
    	{
            // TransactSQL.g:3162:2: ( next_key value_key for_key dbObject ( over_clause )? )
            // TransactSQL.g:3163:2: next_key value_key for_key dbObject ( over_clause )?
            {
            	// Matches the keywords NEXT, VALUE and FOR in that order, then the sequence object
            	// name; each step returns at once if backtracking marked a failure.
            	PushFollow(Follow._next_key_in_next_value_for31741);
            	next_key();
            	PopFollow();
            	if (state.failed) return ;
            	PushFollow(Follow._value_key_in_next_value_for31743);
            	value_key();
            	PopFollow();
            	if (state.failed) return ;
            	PushFollow(Follow._for_key_in_next_value_for31745);
            	for_key();
            	PopFollow();
            	if (state.failed) return ;
            	PushFollow(Follow._dbObject_in_next_value_for31749);
            	dbObject166 = dbObject();
            	PopFollow();
            	if (state.failed) return ;
            	// Links are recorded as soon as the object name is read, before the optional OVER
            	// clause, so they stay in the collection even if parsing OVER later fails; only
            	// outside backtracking, so speculative passes record nothing.
            	if ( state.backtracking == 0 )
            	{
            	   		List<VETSqlServerLink> links = CreateSequenceLinks(dbObject166); 
            	   		AddLinksToCollection(links); 
            	   	}
            	// TransactSQL.g:3164:12: ( over_clause )?
            	int alt1297 = 2;
            	try 
            	{
            	    int LA1297_0 = input.LA(1);
            	    
            	    // Only an OVER token starts the optional window clause; any other token leaves
            	    // alt1297 at 2 and the rule ends after the object name.
            	    if ( (LA1297_0 == OVER) )
            	    {
            	        alt1297 = 1;
            	    }
            	}
            	finally 
            	{
            	}
            	
            	switch (alt1297) 
            	{
            	    case 1 :
            	        // TransactSQL.g:3164:13: over_clause
            	        {
            	        	PushFollow(Follow._over_clause_in_next_value_for31758);
            	        	over_clause();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        
            	        }
            	        break;
            	
            	}
            
            }
            
        }
        catch (RecognitionException re) 
    	{
            // As in the other rules, the error is reported and the input resynchronised rather
            // than propagated.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("next_value_for", 398);
            
        }
        return ;
    }
    // $ANTLR end "next_value_for"
    }
}
