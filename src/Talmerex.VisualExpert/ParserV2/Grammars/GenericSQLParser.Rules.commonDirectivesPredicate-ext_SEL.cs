/*
 * Recognises the tail pieces of SQL queries: comma-led output directives, a two-token isolation
 * clause, a filter expression, ORDER lists with per-key modifiers, and a set operator followed by
 * another query. Each rule brackets its work with EnterRule and LeaveRule and chooses branches by
 * peeking at upcoming token types, sometimes also at identifier text. When backtracking is above
 * zero, a dead end sets state.failed and returns instead of throwing, so every caller checks
 * state.failed right after each sub-rule. Outside backtracking, a RecognitionException is reported
 * and recovered from inside the rule, and parsing goes on. Only order and ext_SEL hand back data,
 * and only when backtracking is zero.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using Antlr.Runtime;
    using IList = System.Collections.IList;
    using ArrayList = System.Collections.ArrayList;

    using IDictionary = System.Collections.IDictionary;
    using Hashtable = System.Collections.Hashtable;
    using System.Collections.Generic;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.ParserManagerV2;
    using Talmerex.VisualExpert.Common;

    public partial class GenericSQLParser : BaseParser
    {
		/// <summary>
		/// Matches one comma followed by exactly one directive: binary with base64, type, or root.
		/// Unlike commonDirectives, one directive is required, and any other token after the comma
		/// is a no-viable-alternative error. The three keywords are told apart by the identifier's
		/// text, compared without regard to case, and not by token type.
		/// </summary>
		[GrammarRule("commonDirectivesPredicate")]
		private void commonDirectivesPredicate()
		{
		    // Rule number 32 pairs with the LeaveRule call in finally, which runs on every exit,
		    // including the early returns after a failed match.
		    EnterRule("commonDirectivesPredicate", 32);
		    try
		    {
		            {
		            	// The comma is mandatory; during backtracking a mismatch sets state.failed
		            	// and the rule returns at once.
		            	Match(input,COMMA,Follow._COMMA_in_commonDirectivesPredicate3080); if (state.failed) return ;
		            	int alt31 = 3;
		            	try
		            	{
		            	    int LA31_1 = input.LA(1);
		            	    // The first token after the comma must be an identifier whose text is
		            	    // binary, type or root. For example ", ROOT" passes because the
		            	    // comparison ignores case, while ", other" goes to the error branch
		            	    // below.
		            	    if ( (LA31_1 == TOUTID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "binary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "root")) )
		            	    {
		            	        int LA31_2 = input.LA(2);
		            	        // binary is taken only when a second identifier follows it, which
		            	        // base64_key then consumes. "binary" followed by anything else
		            	        // fails both text checks below and ends in the error branch.
		            	        if ( (LA31_2 == TOUTID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "binary")) )
		            	        {
		            	            alt31 = 1;
		            	        }
		            	        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) )
		            	        {
		            	            alt31 = 2;
		            	        }
		            	        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "root")) )
		            	        {
		            	            alt31 = 3;
		            	        }
		            	        else
		            	        {
		            	            // In speculative mode the rule fails quietly so the enclosing
		            	            // predicate can try another path; outside it the exception is
		            	            // thrown and caught by this rule's own handler.
		            	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
		            	            NoViableAltException nvae_d31s1 =
		            	                new NoViableAltException("", 107, 1, input);

		            	            throw nvae_d31s1;
		            	        }
		            	    }
		            	    else
		            	    {
		            	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
		            	        NoViableAltException nvae_d31s0 =
		            	            new NoViableAltException("", 107, 0, input);

		            	        throw nvae_d31s0;
		            	    }
		            	}
		            	finally 
		            	{
		            	}

		            	// Each branch pushes the follow set for its sub-rule, so that error
		            	// recovery inside it knows which tokens may come next. It pops the set
		            	// afterwards and stops if the sub-rule failed.
		            	switch (alt31) 
		            	{
		            	    case 1 :
		            	        {
		            	        	PushFollow(Follow._binary_key_in_commonDirectivesPredicate3083);
		            	        	binary_key();
		            	        	PopFollow();
		            	        	if (state.failed) return ;
		            	        	PushFollow(Follow._base64_key_in_commonDirectivesPredicate3085);
		            	        	base64_key();
		            	        	PopFollow();
		            	        	if (state.failed) return ;
		            	        }
		            	        break;
		            	    case 2 :
		            	        {
		            	        	PushFollow(Follow._type_key_in_commonDirectivesPredicate3089);
		            	        	type_key();
		            	        	PopFollow();
		            	        	if (state.failed) return ;
		            	        }
		            	        break;
		            	    case 3 :
		            	        {
		            	        	PushFollow(Follow._root_key_in_commonDirectivesPredicate3093);
		            	        	root_key();
		            	        	PopFollow();
		            	        	if (state.failed) return ;
		            	        }
		            	        break;
		            	}

		            }

		    }
		    catch ( RecognitionException re ) 
		    {
		        // After reporting, recovery skips tokens and the rule returns normally, so callers
		        // never see the exception.
		        ReportError(re);
		        Recover(input,re);
		    }
		    finally 
		    {
		        LeaveRule("commonDirectivesPredicate", 32);
		    }
		}

		/// <summary>
		/// Matches up to three optional comma-led directives in a fixed order: binary with base64,
		/// then type, then root with an optional parenthesised expression. Each part is tried once
		/// and only in this order, so there is no way back to binary once type or root has matched.
		/// Nothing is returned. Input with none of the three matches nothing and still succeeds.
		/// </summary>
		[GrammarRule("commonDirectives")]
		private void commonDirectives()
		{
		    EnterRule("commonDirectives", 33);
		    try
		    {
		            {
		            	int alt32 = 2;
		            	try
		            	{
		            	    int LA32_1 = input.LA(1);
		            	    if ( (LA32_1 == COMMA) )
		            	    {
		            	        int LA32_2 = input.LA(2);
		            	        if ( (LA32_2 == TOUTID) )
		            	        {
		            	            int LA32_3 = input.LA(3);
		            	            // The binary part is chosen only for comma, identifier,
		            	            // identifier, and only when the speculative predicate also
		            	            // holds. Anything less leaves alt32 at 2 and the part is
		            	            // skipped.
		            	            if ( (LA32_3 == TOUTID) && (EvaluatePredicate(synpred24_GenericSQL_fragment)) )
		            	            {
		            	                alt32 = 1;
		            	            }
		            	        }
		            	    }
		            	}
		            	finally 
		            	{
		            	}

		            	// alt32 keeps its default of 2, which has no case, so the switch does
		            	// nothing when the part is absent; the same pattern repeats for the two
		            	// parts below.
		            	switch (alt32) 
		            	{
		            	    case 1 :
		            	        {
		            	        	Match(input,COMMA,Follow._COMMA_in_commonDirectives3114); if (state.failed) return ;
		            	        	PushFollow(Follow._binary_key_in_commonDirectives3116);
		            	        	binary_key();
		            	        	PopFollow();
		            	        	if (state.failed) return ;
		            	        	PushFollow(Follow._base64_key_in_commonDirectives3118);
		            	        	base64_key();
		            	        	PopFollow();
		            	        	if (state.failed) return ;
		            	        }
		            	        break;
		            	}

		            	int alt33 = 2;
		            	try
		            	{
		            	    int LA33_1 = input.LA(1);
		            	    if ( (LA33_1 == COMMA) )
		            	    {
		            	        int LA33_2 = input.LA(2);
		            	        // Same test for type: a comma, an identifier, and a true predicate
		            	        // must all hold, otherwise the part is skipped without error.
		            	        if ( (LA33_2 == TOUTID) && (EvaluatePredicate(synpred25_GenericSQL_fragment)) )
		            	        {
		            	            alt33 = 1;
		            	        }
		            	    }
		            	}
		            	finally 
		            	{
		            	}

		            	switch (alt33) 
		            	{
		            	    case 1 :
		            	        {
		            	        	Match(input,COMMA,Follow._COMMA_in_commonDirectives3131); if (state.failed) return ;
		            	        	PushFollow(Follow._type_key_in_commonDirectives3133);
		            	        	type_key();
		            	        	PopFollow();
		            	        	if (state.failed) return ;
		            	        }
		            	        break;
		            	}

		            	int alt34 = 2;
		            	try
		            	{
		            	    int LA34_1 = input.LA(1);
		            	    if ( (LA34_1 == COMMA) )
		            	    {
		            	        int LA34_2 = input.LA(2);
		            	        // The root part uses its own predicate. Its lookahead is the same
		            	        // comma-identifier pair as for type, so only the predicates tell
		            	        // these two parts apart.
		            	        if ( (LA34_2 == TOUTID) && (EvaluatePredicate(synpred26_GenericSQL_fragment)) )
		            	        {
		            	            alt34 = 1;
		            	        }
		            	    }
		            	}
		            	finally 
		            	{
		            	}

		            	switch (alt34) 
		            	{
		            	    case 1 :
		            	        {
		            	        	Match(input,COMMA,Follow._COMMA_in_commonDirectives3147); if (state.failed) return ;
		            	        	PushFollow(Follow._root_key_in_commonDirectives3149);
		            	        	root_key();
		            	        	PopFollow();
		            	        	if (state.failed) return ;
		            	        	// After root an opening parenthesis is optional. When present
		            	        	// it must enclose a full expression and a closing parenthesis;
		            	        	// for example ", root(x)" matches comma, root, LPAREN, exp,
		            	        	// RPAREN.
		            	        	int alt35 = 2;
		            	        	try
		            	        	{
		            	        	    int LA35_1 = input.LA(1);
		            	        	    if ( (LA35_1 == LPAREN) )
		            	        	    {
		            	        	        alt35 = 1;
		            	        	    }
		            	        	}
		            	        	finally 
		            	        	{
		            	        	}

		            	        	switch (alt35) 
		            	        	{
		            	        	    case 1 :
		            	        	        {
		            	        	        	Match(input,LPAREN,Follow._LPAREN_in_commonDirectives3153); if (state.failed) return ;
		            	        	        	PushFollow(Follow._exp_in_commonDirectives3155);
		            	        	        	exp();
		            	        	        	PopFollow();
		            	        	        	if (state.failed) return ;
		            	        	        	Match(input,RPAREN,Follow._RPAREN_in_commonDirectives3157); if (state.failed) return ;
		            	        	        }
		            	        	        break;
		            	        	}
		            	        }
		            	        break;
		            	}

		            }

		    }
		    catch ( RecognitionException re ) 
		    {
		        ReportError(re);
		        Recover(input,re);
		    }
		    finally 
		    {
		        LeaveRule("commonDirectives", 33);
		    }
		}

		/// <summary>
		/// Matches exactly two tokens, an identifier followed by ISOLATION, with no choice and no
		/// lookahead.
		/// </summary>
		[GrammarRule("isolation_clause")]
		private void isolation_clause()
		{
		    EnterRule("isolation_clause", 34);
		    try
		    {
		            {
		            	Match(input,TOUTID,Follow._TOUTID_in_isolation_clause3178); if (state.failed) return ;
		            	Match(input,ISOLATION,Follow._ISOLATION_in_isolation_clause3180); if (state.failed) return ;
		            }

		    }
		    catch ( RecognitionException re ) 
		    {
		        ReportError(re);
		        Recover(input,re);
		    }
		    finally 
		    {
		        LeaveRule("isolation_clause", 34);
		    }
		}

		/// <summary>
		/// Parses one expression as a filter clause. The result of exp is not kept here, so the
		/// filter adds nothing to any list returned by these rules.
		/// </summary>
		[GrammarRule("where_clause")]
		private void where_clause()
		{
		    EnterRule("where_clause", 35);
		    try
		    {
		            {
		            	PushFollow(Follow._exp_in_where_clause3195);
		            	exp();
		            	PopFollow();
		            	if (state.failed) return ;
		            }

		    }
		    catch ( RecognitionException re ) 
		    {
		        ReportError(re);
		        Recover(input,re);
		    }
		    finally 
		    {
		        LeaveRule("where_clause", 35);
		    }
		}

		/// <summary>
		/// Matches a single sort modifier after an ORDER key: DESC, token type 5, ASC, or NULLS
		/// with an optional FIRST or LAST. A run such as "DESC NULLS LAST" is handled by the caller
		/// invoking this rule once per modifier.
		/// </summary>
		[GrammarRule("order_by_clause_row_order")]
		private void order_by_clause_row_order()
		{
		    EnterRule("order_by_clause_row_order", 36);
		    try
		    {
		            {
		            	int alt43 = 4;
		            	try
		            	{
		            	    // One token of lookahead picks the branch. Any other token is an
		            	    // error, although order calls this rule only after seeing one of these
		            	    // four.
		            	    switch ( input.LA(1) ) 
		            	    {
		            	    case DESC:
		            	    	{
		            	        alt43 = 1;
		            	        }
		            	        break;
		            	    case 5:
		            	    	{
		            	        alt43 = 2;
		            	        }
		            	        break;
		            	    case ASC:
		            	    	{
		            	        alt43 = 3;
		            	        }
		            	        break;
		            	    case NULLS:
		            	    	{
		            	        alt43 = 4;
		            	        }
		            	        break;
		            		default:
		            		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
		            		    NoViableAltException nvae_d43s0 =
		            		        new NoViableAltException("", 113, 0, input);

		            		    throw nvae_d43s0;
		            	    }

		            	}
		            	finally 
		            	{
		            	}

		            	switch (alt43) 
		            	{
		            	    case 1 :
		            	        {
		            	        	Match(input,DESC,Follow._DESC_in_order_by_clause_row_order3216); if (state.failed) return ;
		            	        }
		            	        break;
		            	    case 2 :
		            	        {
		            	        	Match(input,5,Follow._ALL_in_order_by_clause_row_order3220); if (state.failed) return ;
		            	        }
		            	        break;
		            	    case 3 :
		            	        {
		            	        	Match(input,ASC,Follow._ASC_in_order_by_clause_row_order3224); if (state.failed) return ;
		            	        }
		            	        break;
		            	    case 4 :
		            	        {
		            	        	Match(input,NULLS,Follow._NULLS_in_order_by_clause_row_order3228); if (state.failed) return ;
		            	        	// NULLS may stand alone; FIRST or LAST is consumed only when
		            	        	// it is the very next token.
		            	        	int alt42 = 2;
		            	        	try
		            	        	{
		            	        	    int LA42_1 = input.LA(1);
		            	        	    if ( (LA42_1 == FIRST || LA42_1 == LAST) )
		            	        	    {
		            	        	        alt42 = 1;
		            	        	    }
		            	        	}
		            	        	finally 
		            	        	{
		            	        	}

		            	        	switch (alt42) 
		            	        	{
		            	        	    case 1 :
		            	        	        {
		            	        	        	if ( input.LA(1) == FIRST || input.LA(1) == LAST ) 
		            	        	        	{
		            	        	        	    // A set match: the token is consumed directly and
		            	        	        	    // the error-recovery and failure flags are cleared,
		            	        	        	    // as after a successful Match.
		            	        	        	    input.Consume();
		            	        	        	    state.errorRecovery = false;state.failed = false;
		            	        	        	}
		            	        	        	else 
		            	        	        	{
		            	        	        	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
		            	        	        	    MismatchedSetException mse = new MismatchedSetException(null,input);
		            	        	        	    throw mse;
		            	        	        	}
		            	        	        }
		            	        	        break;
		            	        	}
		            	        }
		            	        break;
		            	}

		            }

		    }
		    catch ( RecognitionException re ) 
		    {
		        ReportError(re);
		        Recover(input,re);
		    }
		    finally 
		    {
		        LeaveRule("order_by_clause_row_order", 36);
		    }
		}

		/// <summary>
		/// Parses an ORDER clause and returns one ExpressionDetails per sort key, in source order.
		/// ORDER is required and SIBLINGS and BY are each optional. Next comes one key with any
		/// number of modifiers, then further comma-separated keys, then an optional trailing comma.
		/// For example "ORDER BY a DESC, b NULLS FIRST" yields a list of two entries, for a and b.
		/// </summary>
		[GrammarRule("order")]
		private List<ExpressionDetails> order()
		{
		    EnterRule("order", 37);
		    // A new list is made on every call. On failure it is returned as it stands, so a
		    // caller may get the keys collected before the point of failure.
		    List<ExpressionDetails>  expr =  new List<ExpressionDetails>();
		    GenericSQLParser.exp_return exp1 = default(GenericSQLParser.exp_return);
		    GenericSQLParser.exp_return exp2 = default(GenericSQLParser.exp_return);

		    try
		    {
		            {
		            	// ORDER is the only keyword required before the first key, so "ORDER a" is
		            	// accepted as well as "ORDER BY a" and "ORDER SIBLINGS BY a".
		            	Match(input,ORDER,Follow._ORDER_in_order3258); if (state.failed) return expr;
		            	int alt44 = 2;
		            	try
		            	{
		            	    int LA44_1 = input.LA(1);
		            	    if ( (LA44_1 == SIBLINGS) )
		            	    {
		            	        alt44 = 1;
		            	    }
		            	}
		            	finally 
		            	{
		            	}

		            	switch (alt44) 
		            	{
		            	    case 1 :
		            	        {
		            	        	Match(input,SIBLINGS,Follow._SIBLINGS_in_order3261); if (state.failed) return expr;
		            	        }
		            	        break;
		            	}

		            	int alt45 = 2;
		            	try
		            	{
		            	    int LA45_1 = input.LA(1);
		            	    if ( (LA45_1 == BY) )
		            	    {
		            	        alt45 = 1;
		            	    }
		            	}
		            	finally 
		            	{
		            	}

		            	switch (alt45) 
		            	{
		            	    case 1 :
		            	        {
		            	        	Match(input,BY,Follow._BY_in_order3266); if (state.failed) return expr;
		            	        }
		            	        break;
		            	}

		            	PushFollow(Follow._exp_in_order3274);
		            	// The first key is mandatory; if its expression fails, the list comes back
		            	// empty.
		            	exp1 = exp();
		            	PopFollow();
		            	if (state.failed) return expr;
		            	try
		            	{
		            		// The modifier loop runs until the next token is none of DESC, NULLS,
		            		// token type 5 or ASC. Zero modifiers are allowed.
		            		while ( true )
		            		{
		            			int alt46 = 2;
		            			try
		            			{
		            			    switch ( input.LA(1) ) 
		            			    {
		            			    case DESC:
		            			    case NULLS:
		            			    case 5:
		            			    case ASC:
		            			    	{
		            			        alt46 = 1;
		            			        }
		            			        break;
		            			    }

		            			}
		            			finally 
		            			{
		            			}

		            			if ( alt46 != 1 ) break;

		            			PushFollow(Follow._order_by_clause_row_order_in_order3283);
		            			order_by_clause_row_order();
		            			PopFollow();
		            			if (state.failed) return expr;
		            		}
		            	}
		            	finally 
		            	{
		            	}

		            	// Keys are recorded only outside speculative parsing. During backtracking
		            	// the list stays empty, and nothing leaks from abandoned paths.
		            	if ( state.backtracking == 0 ) 
		            	{
		            		expr.Add(exp1.expLinks);
		            	}

		            	try
		            	{
		            		// Each pass decides, using up to four tokens of lookahead, whether a
		            		// comma begins another sort key. If the pattern after the comma is not
		            		// one of those below, the loop ends and the comma is left for the
		            		// optional trailing comma.
		            		while ( true )
		            		{
		            			int alt56 = 2;
		            			try
		            			{
		            			    int LA56_1 = input.LA(1);
		            			    if ( (LA56_1 == COMMA) )
		            			    {
		            			        switch ( input.LA(2) ) 
		            			        {
		            			        // A comma then an identifier counts as another key only if
		            			        // the third token is in this set of token types, which
		            			        // includes -1, the end-of-input marker.
		            			        case TOUTID:
		            			        	{
		            			            int LA56_6 = input.LA(3);
		            			            if ( (LA56_6 == -1 || (LA56_6 >= 5 && LA56_6 <= 7) || (LA56_6 >= ASC && LA56_6 <= AT) || LA56_6 == 15 || LA56_6 == 20 || LA56_6 == CHAINE || LA56_6 == 25 || LA56_6 == COMMA || LA56_6 == 30 || (LA56_6 >= CONCAT && LA56_6 <= CONNECT) || LA56_6 == DESC || (LA56_6 >= DIV && LA56_6 <= DOT) || (LA56_6 >= EQUAL && LA56_6 <= ESCAPE) || LA56_6 == EXCEPT || LA56_6 == 71 || (LA56_6 >= FOR && LA56_6 <= FROM) || (LA56_6 >= GREATER && LA56_6 <= GROUP) || LA56_6 == 81 || LA56_6 == 90 || LA56_6 == INTERSECT || LA56_6 == 95 || (LA56_6 >= LESS && LA56_6 <= LIKE) || (LA56_6 >= LPAREN && LA56_6 <= LSQUARE) || (LA56_6 >= MINUS && LA56_6 <= MULEQUAL) || (LA56_6 >= NOT && LA56_6 <= NOTEQUAL) || LA56_6 == NULLS || LA56_6 == 136 || (LA56_6 >= OPTION && LA56_6 <= ORDER) || (LA56_6 >= PERCENT && LA56_6 <= PIPE) || LA56_6 == 149 || LA56_6 == RPAREN || (LA56_6 >= SELECT && LA56_6 <= SEMI) || LA56_6 == 174 || LA56_6 == TOUTID || LA56_6 == UNION || LA56_6 == 205 || LA56_6 == 207 || LA56_6 == WITH) )
		            			            {
		            			                alt56 = 1;
		            			            }
		            			            }
		            			            break;
		            			        // A comma then WITH needs a deeper look. After an
		            			        // identifier or CHECK, the fourth token must be in the
		            			        // listed set. A few other third tokens qualify at once,
		            			        // and anything else ends the list.
		            			        case WITH:
		            			        	{
		            			            switch ( input.LA(3) ) 
		            			            {
		            			            case TOUTID:
		            			            	{
		            			                int LA56_38 = input.LA(4);
		            			                if ( ((LA56_38 >= 9 && LA56_38 <= AS) || LA56_38 == AT || LA56_38 == 21 || (LA56_38 >= CHAINE && LA56_38 <= CHECK) || LA56_38 == CONCAT || LA56_38 == CONTENT || (LA56_38 >= DATE && LA56_38 <= DECODE) || LA56_38 == DESC || LA56_38 == DOT || LA56_38 == 52 || LA56_38 == 63 || LA56_38 == 65 || LA56_38 == 103 || (LA56_38 >= LPAREN && LA56_38 <= LSQUARE) || LA56_38 == NAME || LA56_38 == 124 || LA56_38 == NULLS || LA56_38 == 156 || (LA56_38 >= TIME && LA56_38 <= TRIM) || LA56_38 == 204 || LA56_38 == 178 || LA56_38 == 207 || LA56_38 == WITH || LA56_38 == YES) )
		            			                {
		            			                    alt56 = 1;
		            			                }
		            			                }
		            			                break;
		            			            case CHECK:
		            			            	{
		            			                int LA56_39 = input.LA(4);
		            			                if ( ((LA56_39 >= 9 && LA56_39 <= AS) || LA56_39 == AT || LA56_39 == 21 || (LA56_39 >= CHAINE && LA56_39 <= CHECK) || LA56_39 == CONCAT || LA56_39 == CONTENT || (LA56_39 >= DATE && LA56_39 <= DECODE) || LA56_39 == DESC || LA56_39 == DOT || LA56_39 == 52 || LA56_39 == 63 || LA56_39 == 65 || LA56_39 == 103 || (LA56_39 >= LPAREN && LA56_39 <= LSQUARE) || LA56_39 == NAME || LA56_39 == 124 || LA56_39 == NULLS || LA56_39 == 156 || (LA56_39 >= TIME && LA56_39 <= TRIM) || LA56_39 == 204 || LA56_39 == 178 || LA56_39 == 207 || LA56_39 == WITH || LA56_39 == YES) )
		            			                {
		            			                    alt56 = 1;
		            			                }
		            			                }
		            			                break;
		            			            case 21:
		            			            case CHAINE:
		            			            case 52:
		            			            case LSQUARE:
		            			            case 153:
		            			            case 160:
		            			            case 184:
		            			            case 208:
		            			            	{
		            			                alt56 = 1;
		            			                }
		            			                break;
		            			            }

		            			            }
		            			            break;
		            			        // A comma then FOR starts a key only when CURRENT follows;
		            			        // otherwise the comma is not treated as a separator.
		            			        case FOR:
		            			        	{
		            			            int LA56_14 = input.LA(3);
		            			            if ( (LA56_14 == CURRENT) )
		            			            {
		            			                alt56 = 1;
		            			            }
		            			            }
		            			            break;
		            			        // Any of these tokens directly after the comma begins a
		            			        // new key, with no further lookahead.
		            			        case 5:
		            			        case 9:
		            			        case AT:
		            			        case 21:
		            			        case 22:
		            			        case CHAINE:
		            			        case CHECK:
		            			        case 27:
		            			        case CONCAT:
		            			        case CONNECT_BY_ROOT:
		            			        case CONTENT:
		            			        case CONVERT:
		            			        case CURRENT:
		            			        case 40:
		            			        case DATE:
		            			        case DECODE:
		            			        case DESC:
		            			        case 47:
		            			        case 48:
		            			        case 52:
		            			        case 63:
		            			        case 64:
		            			        case 65:
		            			        case 70:
		            			        case 87:
		            			        case 103:
		            			        case LCURLY:
		            			        case 108:
		            			        case LPAREN:
		            			        case LSQUARE:
		            			        case MINUS:
		            			        case 118:
		            			        case NAME:
		            			        case 124:
		            			        case 125:
		            			        case 127:
		            			        case NOT:
		            			        case 131:
		            			        case NULLS:
		            			        case 149:
		            			        case 151:
		            			        case 153:
		            			        case 156:
		            			        case 164:
		            			        case 165:
		            			        case 178:
		            			        case TIME:
		            			        case 189:
		            			        case 190:
		            			        case TRIM:
		            			        case 193:
		            			        case 194:
		            			        case 204:
		            			        case 207:
		            			        case 218:
		            			        case 219:
		            			        case 220:
		            			        case 221:
		            			        case 222:
		            			        case 223:
		            			        case 224:
		            			        case 225:
		            			        case 226:
		            			        case 227:
		            			        case 228:
		            			        case 229:
		            			        case 230:
		            			        case 231:
		            			        case 232:
		            			        case 233:
		            			        case 234:
		            			        case YES:
		            			        	{
		            			            alt56 = 1;
		            			            }
		            			            break;
		            			        }
		            			    }
		            			}
		            			finally 
		            			{
		            			}

		            			if ( alt56 != 1 ) break;

		            			// For the next key, the code matches the comma, its expression and
		            			// its modifiers. Its ExpressionDetails is then appended after
		            			// those of the earlier keys.
		            			Match(input,COMMA,Follow._COMMA_in_order3297); if (state.failed) return expr;
		            			PushFollow(Follow._exp_in_order3303);
		            			exp2 = exp();
		            			PopFollow();
		            			if (state.failed) return expr;
		            			try
		            			{
		            				while ( true )
		            				{
		            					int alt55 = 2;
		            					try
		            					{
		            					    switch ( input.LA(1) ) 
		            					    {
		            					    case DESC:
		            					    case NULLS:
		            					    case 5:
		            					    case ASC:
		            					    	{
		            					        alt55 = 1;
		            					        }
		            					        break;
		            					    }

		            					}
		            					finally 
		            					{
		            					}

		            					// The same modifier test as for the first key, so each key
		            					// may carry its own run of modifiers, e.g. "a ASC, b DESC
		            					// NULLS LAST".
		            					if ( alt55 != 1 ) break;

		            					PushFollow(Follow._order_by_clause_row_order_in_order3311);
		            					order_by_clause_row_order();
		            					PopFollow();
		            					if (state.failed) return expr;
		            				}
		            			}
		            			finally 
		            			{
		            			}

		            			if ( state.backtracking == 0 ) 
		            			{
		            				expr.Add(exp2.expLinks);
		            			}
		            		}
		            	}
		            	finally 
		            	{
		            	}

		            	// A single leftover comma after the last key is consumed here; for example
		            	// "ORDER BY a," matches and returns one entry.
		            	int alt57 = 2;
		            	try
		            	{
		            	    int LA57_1 = input.LA(1);
		            	    if ( (LA57_1 == COMMA) )
		            	    {
		            	        alt57 = 1;
		            	    }
		            	}
		            	finally 
		            	{
		            	}

		            	switch (alt57) 
		            	{
		            	    case 1 :
		            	        {
		            	        	Match(input,COMMA,Follow._COMMA_in_order3325); if (state.failed) return expr;
		            	        }
		            	        break;
		            	}

		            }

		    }
		    catch ( RecognitionException re ) 
		    {
		        // After reporting and recovery, the statement after finally still returns the list
		        // built so far.
		        ReportError(re);
		        Recover(input,re);
		    }
		    finally 
		    {
		        LeaveRule("order", 37);
		    }
		    return expr;
		}

		/// <summary>
		/// Parses a set operator and the query it joins. The operator is UNION with an optional
		/// token type 5, INTERSECT, MINUSWORD or EXCEPT, and the query is parsed by sel_Start with
		/// the given container. Returns the list sel_Start produced. Returns null when
		/// backtracking, when the operator or query fails, or when an error is reported.
		/// </summary>
		[GrammarRule("ext_SEL")]
		private List<VESqlStatement> ext_SEL(VEParserItemBase container)
		{
		    EnterRule("ext_SEL", 38);
		    // Starts as null and is set only after a successful sel_Start outside backtracking, so
		    // callers get null for every other outcome.
		    List<VESqlStatement>  statements =  null;
		    List<VESqlStatement> sel = default(List<VESqlStatement>);

		    try
		    {
		            {
		            	int alt60 = 4;
		            	try
		            	{
		            	    // The operator is chosen from one token. Anything else fails quietly
		            	    // during backtracking or raises NoViableAltException.
		            	    switch ( input.LA(1) ) 
		            	    {
		            	    case UNION:
		            	    	{
		            	        alt60 = 1;
		            	        }
		            	        break;
		            	    case INTERSECT:
		            	    	{
		            	        alt60 = 2;
		            	        }
		            	        break;
		            	    case MINUSWORD:
		            	    	{
		            	        alt60 = 3;
		            	        }
		            	        break;
		            	    case EXCEPT:
		            	    	{
		            	        alt60 = 4;
		            	        }
		            	        break;
		            		default:
		            		    // Returns the still-null result, so a failed speculative attempt
		            		    // yields null.
		            		    if ( state.backtracking > 0 ) {state.failed = true; return statements;}
		            		    NoViableAltException nvae_d60s0 =
		            		        new NoViableAltException("", 121, 0, input);

		            		    throw nvae_d60s0;
		            	    }

		            	}
		            	finally 
		            	{
		            	}

		            	switch (alt60) 
		            	{
		            	    case 1 :
		            	        {
		            	        	Match(input,UNION,Follow._UNION_in_ext_SEL3347); if (state.failed) return statements;
		            	        	int alt59 = 2;
		            	        	try
		            	        	{
		            	        	    int LA59_1 = input.LA(1);
		            	        	    // After UNION, token type 5 is optional and consumed only
		            	        	    // when it comes next.
		            	        	    if ( (LA59_1 == 5) )
		            	        	    {
		            	        	        alt59 = 1;
		            	        	    }
		            	        	}
		            	        	finally 
		            	        	{
		            	        	}

		            	        	switch (alt59) 
		            	        	{
		            	        	    case 1 :
		            	        	        {
		            	        	        	Match(input,5,Follow._ALL_in_ext_SEL3351); if (state.failed) return statements;
		            	        	        }
		            	        	        break;
		            	        	}
		            	        }
		            	        break;
		            	    case 2 :
		            	        {
		            	        	Match(input,INTERSECT,Follow._INTERSECT_in_ext_SEL3358); if (state.failed) return statements;
		            	        }
		            	        break;
		            	    case 3 :
		            	        {
		            	        	Match(input,MINUSWORD,Follow._MINUSWORD_in_ext_SEL3362); if (state.failed) return statements;
		            	        }
		            	        break;
		            	    case 4 :
		            	        {
		            	        	Match(input,EXCEPT,Follow._EXCEPT_in_ext_SEL3366); if (state.failed) return statements;
		            	        }
		            	        break;
		            	}

		            	PushFollow(Follow._sel_Start_in_ext_SEL3372);
		            	// container is passed straight through, so the joined query's statements
		            	// are built against the same container the caller supplied.
		            	sel = sel_Start(container);
		            	PopFollow();
		            	if (state.failed) return statements;
		            	if ( state.backtracking == 0 ) 
		            	{
		            		// The list from sel_Start is returned by reference, not merged with
		            		// anything else.
		            		statements = sel;  
		            	}

		            }

		    }
		    catch ( RecognitionException re ) 
		    {
		        // Once the error is reported and recovered from, statements is returned as it was
		        // at that point, which is null unless sel_Start had already completed.
		        ReportError(re);
		        Recover(input,re);
		    }
		    finally 
		    {
		        LeaveRule("ext_SEL", 38);
		    }
		    return statements;
		}

    }
}
