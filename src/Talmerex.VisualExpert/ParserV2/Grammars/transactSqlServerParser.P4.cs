/*
 * Recognizes SQL predicates (LIKE, BETWEEN, IS NULL, IN, comparison with a quantifier before a
 * subquery, and EXISTS), GROUP BY lists, and several small name and alias rules, as part of a
 * recursive-descent parser built on the ANTLR runtime. Each rule brackets its work with EnterRule
 * and LeaveRule, picks an alternative by peeking at upcoming token types, and wraps each sub-rule
 * call in PushFollow and PopFollow so error recovery knows what may follow. Token lists returned
 * by expression are collected into shared scope objects: predicate appends to the list held by the
 * innermost search_condition scope, and group_by_spec appends to the list that group_by creates
 * and returns. Lists are only appended to when state.backtracking is zero, so speculative parses
 * consume input without touching them. When not backtracking, recognition errors are reported and
 * recovered inside each rule instead of reaching the caller.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;
using Antlr.Runtime.Misc;
using System.Collections.Generic;

	public partial class transactSqlServerParser : BaseParser{
	// $ANTLR start "predicate"
	[GrammarRule("predicate")]
	private void predicate(){
	    // EnterRule is paired with the LeaveRule in the finally block below, so every return and
	    // every caught error inside the try still leaves the rule.
	    EnterRule("predicate", 37);
	    // These locals hold the token lists returned by sub-rules; each is appended to
	    // searchTokenList only when the parse is not speculative.
	    List<List<IToken>> leftExpressionTokenList;
	    List<List<IToken>> stringTokenList;
	    List<List<IToken>> charTokenList;
	    List<List<IToken>> a;
	    List<List<IToken>> b;
	    List<List<IToken>> left;
	    List<List<IToken>> right;
	
	    // The list comes from the innermost search_condition scope, so a caller must already have
	    // pushed that scope before predicate runs. Operand lists parsed below are appended to it
	    // in source order, one entry per operand expression.
	    List<List<List<IToken>>> searchTokenList = search_condition_stack.Peek().searchTokenList;
	
	    try {
	        	// First decision: EXISTS selects the EXISTS form (alternative 2), and any token
	        	// type in the long set test, the types accepted as the start of the leading
	        	// expression, selects the expression-led forms (alternative 1). Any other token is
	        	// no viable alternative.
	        	int alt55=2;
	        	int LA55_0 = input.LA(1);
	        	if ( (LA55_0==29||LA55_0==Character_String_Literal||LA55_0==Colon||LA55_0==56||LA55_0==61||LA55_0==80||LA55_0==106||LA55_0==Left_Paren||LA55_0==137||(LA55_0>=NTILE && LA55_0<=NULL)||LA55_0==155||LA55_0==188||(LA55_0>=ROW_NUMBER && LA55_0<=Regular_Identifier)||(LA55_0>=Signed_Float && LA55_0<=Signed_Large_Integer)||(LA55_0>=TRUE && LA55_0<=Tilde)||LA55_0==UNKNOWN||(LA55_0>=Unsigned_Float && LA55_0<=Unsigned_Large_Integer)) ) {
	        	    alt55=1;
	        	}
	        	else if ( (LA55_0==EXISTS) ) {
	        	    alt55=2;
	        	}
	        	else {
	        	    // While backtracking, failure is signalled by setting state.failed and
	        	    // returning so the enclosing speculative attempt can try another path;
	        	    // otherwise a NoViableAltException carrying decision number 90 is thrown and
	        	    // caught by the handler at the end of the rule.
	        	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
	        	    NoViableAltException nvae_d55s0 =
	        	        new NoViableAltException("", 90, 0, input);
	        
	        	    throw nvae_d55s0;
	        	}
	        	switch (alt55) 
	        	{
	        	    case 1 :
	        	        {
	        	        	// The leading operand becomes the first entry this predicate adds to
	        	        	// searchTokenList.
	        	        	PushFollow(Follow._expression_in_predicate2419);
	        	        	leftExpressionTokenList=expression();
	        
	        	        	PopFollow();
	        	        	if (state.failed) return ;
	        	        	if ( (state.backtracking==0) )
	        	        	{
	        	        		searchTokenList.Add(leftExpressionTokenList);
	        	        	}
	        	        	// alt49 starts at 6, a value no case below handles, so when the token
	        	        	// after the expression is none of the listed keywords or operators the
	        	        	// predicate ends with the bare expression and nothing more is
	        	        	// consumed.
	        	        	int alt49=6;
	        	        	switch ( input.LA(1) ) 
	        	        	{
	        	        	case NOT:
	        	        		{
	        	        	    // NOT needs a second token of lookahead: NOT LIKE, NOT BETWEEN and
	        	        	    // NOT IN pick alternatives 1, 2 and 4. NOT followed by anything
	        	        	    // else keeps 6 and leaves NOT unconsumed for the caller.
	        	        	    int LA49_1 = input.LA(2);
	        	        	    
	        	        	    if ( (LA49_1==LIKE) )
	        	        	    {
	        	        	        alt49=1;
	        	        	    }
	        	        	    else if ( (LA49_1==BETWEEN) )
	        	        	    {
	        	        	        alt49=2;
	        	        	    }
	        	        	    else if ( (LA49_1==IN) )
	        	        	    {
	        	        	        alt49=4;
	        	        	    }
	        	        	    }
	        	        	    break;
	        	        	case LIKE:
	        	        		{
	        	        	    alt49=1;
	        	        	    }
	        	        	    break;
	        	        	case BETWEEN:
	        	        		{
	        	        	    alt49=2;
	        	        	    }
	        	        	    break;
	        	        	case IS:
	        	        		{
	        	        	    alt49=3;
	        	        	    }
	        	        	    break;
	        	        	case IN:
	        	        		{
	        	        	    alt49=4;
	        	        	    }
	        	        	    break;
	        	        	// Every comparison operator here, including the two token types
	        	        	// written only as numbers, selects alternative 5, the comparison that
	        	        	// must be followed by a quantifier and a subquery.
	        	        	case Equals_Operator:
	        	        	case Greater_Or_Equals_Operator:
	        	        	case Greater_Than_Operator:
	        	        	case Less_Or_Equals_Operator:
	        	        	case Less_Than_Operator:
	        	        	case Not_Equals_Operator:
	        	        	case 157:
	        	        	case 158:
	        	        	case Not_Less_Operator:
	        	        		{
	        	        	    alt49=5;
	        	        	    }
	        	        	    break;
	        	        	}
	        	        
	        	        	switch (alt49) 
	        	        	{
	        	        	    case 1 :
	        	        	        {
	        	        	        	// NOT is optional and is consumed here because the
	        	        	        	// lookahead above only peeked at it.
	        	        	        	int alt44=2;
	        	        	        	int LA44_0 = input.LA(1);
	        	        	        	if ( (LA44_0==NOT) )
	        	        	        	{
	        	        	        	    alt44=1;
	        	        	        	}
	        	        	        	switch (alt44) 
	        	        	        	{
	        	        	        	    case 1 :
	        	        	        	        {
	        	        	        	        	Match(input,NOT,Follow._NOT_in_predicate2434); if (state.failed) return ;
	        	        	        	        }
	        	        	        	        break;
	        	        	        	
	        	        	        	}
	        	        
	        	        	        	// Example: for name LIKE 'a%' ESCAPE '!', three entries
	        	        	        	// are appended in order: name, the pattern expression and
	        	        	        	// the escape expression.
	        	        	        	Match(input,LIKE,Follow._LIKE_in_predicate2439); if (state.failed) return ;
	        	        	        	PushFollow(Follow._string_expression_in_predicate2443);
	        	        	        	stringTokenList=string_expression();
	        	        
	        	        	        	PopFollow();
	        	        	        	if (state.failed) return ;
	        	        	        	if ( (state.backtracking==0) )
	        	        	        	{
	        	        	        		searchTokenList.Add(stringTokenList);
	        	        	        	}
	        	        	        	// The ESCAPE clause is optional and is entered only when
	        	        	        	// the next token is ESCAPE.
	        	        	        	int alt46=2;
	        	        	        	int LA46_0 = input.LA(1);
	        	        	        	if ( (LA46_0==ESCAPE) )
	        	        	        	{
	        	        	        	    alt46=1;
	        	        	        	}
	        	        	        	switch (alt46) 
	        	        	        	{
	        	        	        	    case 1 :
	        	        	        	        {
	        	        	        	        	Match(input,ESCAPE,Follow._ESCAPE_in_predicate2455); if (state.failed) return ;
	        	        	        	        	PushFollow(Follow._escape_character_expression_in_predicate2459);
	        	        	        	        	charTokenList=escape_character_expression();
	        	
	        	        	        	        	PopFollow();
	        	        	        	        	if (state.failed) return ;
	        	        	        	        	if ( (state.backtracking==0) )
	        	        	        	        	{
	        	        	        	        		searchTokenList.Add(charTokenList);
	        	        	        	        	}
	        	        	        	        }
	        	        	        	        break;
	        	        	        	
	        	        	        	}
	        	        
	        	        	        }
	        	        	        break;
	        	        	    case 2 :
	        	        	        {
	        	        	        	int alt47=2;
	        	        	        	int LA47_0 = input.LA(1);
	        	        	        	if ( (LA47_0==NOT) )
	        	        	        	{
	        	        	        	    alt47=1;
	        	        	        	}
	        	        	        	switch (alt47) 
	        	        	        	{
	        	        	        	    case 1 :
	        	        	        	        {
	        	        	        	        	Match(input,NOT,Follow._NOT_in_predicate2473); if (state.failed) return ;
	        	        	        	        }
	        	        	        	        break;
	        	        	        	
	        	        	        	}
	        	        
	        	        	        	// Both bounds are parsed before either is appended, so a
	        	        	        	// failure on the upper bound adds neither. Example: x NOT
	        	        	        	// BETWEEN 1 AND 10 appends three entries, for x, 1 and 10.
	        	        	        	Match(input,BETWEEN,Follow._BETWEEN_in_predicate2478); if (state.failed) return ;
	        	        	        	PushFollow(Follow._expression_in_predicate2482);
	        	        	        	a=expression();
	        	        
	        	        	        	PopFollow();
	        	        	        	if (state.failed) return ;
	        	        	        	// The separator between the two bounds is matched by its
	        	        	        	// numeric token type 9.
	        	        	        	Match(input,9,Follow._AND_in_predicate2484); if (state.failed) return ;
	        	        	        	PushFollow(Follow._expression_in_predicate2488);
	        	        	        	b=expression();
	        	        
	        	        	        	PopFollow();
	        	        	        	if (state.failed) return ;
	        	        	        	if ( (state.backtracking==0) )
	        	        	        	{
	        	        	        		searchTokenList.Add(a);searchTokenList.Add(b);
	        	        	        	}
	        	        	        }
	        	        	        break;
	        	        	    case 3 :
	        	        	        {
	        	        	        	// IS [NOT] NULL contributes no token lists beyond the
	        	        	        	// leading expression already appended.
	        	        	        	Match(input,IS,Follow._IS_in_predicate2497); if (state.failed) return ;
	        	        	        	int alt50=2;
	        	        	        	int LA50_0 = input.LA(1);
	        	        	        	if ( (LA50_0==NOT) )
	        	        	        	{
	        	        	        	    alt50=1;
	        	        	        	}
	        	        	        	switch (alt50) 
	        	        	        	{
	        	        	        	    case 1 :
	        	        	        	        {
	        	        	        	        	Match(input,NOT,Follow._NOT_in_predicate2501); if (state.failed) return ;
	        	        	        	        }
	        	        	        	        break;
	        	        	        	
	        	        	        	}
	        	        
	        	        	        	Match(input,NULL,Follow._NULL_in_predicate2506); if (state.failed) return ;
	        	        	        }
	        	        	        break;
	        	        	    case 4 :
	        	        	        {
	        	        	        	int alt51=2;
	        	        	        	int LA51_0 = input.LA(1);
	        	        	        	if ( (LA51_0==NOT) )
	        	        	        	{
	        	        	        	    alt51=1;
	        	        	        	}
	        	        	        	switch (alt51) 
	        	        	        	{
	        	        	        	    case 1 :
	        	        	        	        {
	        	        	        	        	Match(input,NOT,Follow._NOT_in_predicate2516); if (state.failed) return ;
	        	        	        	        }
	        	        	        	        break;
	        	        	        	
	        	        	        	}
	        	        
	        	        	        	// After IN and the opening parenthesis, SELECT chooses a
	        	        	        	// subquery and the expression-start set chooses a value
	        	        	        	// list; anything else is no viable alternative, reported
	        	        	        	// with decision number 88 when not backtracking.
	        	        	        	Match(input,IN,Follow._IN_in_predicate2521); if (state.failed) return ;
	        	        	        	Match(input,Left_Paren,Follow._Left_Paren_in_predicate2523); if (state.failed) return ;
	        	        	        	int alt53=2;
	        	        	        	int LA53_0 = input.LA(1);
	        	        	        	if ( (LA53_0==SELECT) )
	        	        	        	{
	        	        	        	    alt53=1;
	        	        	        	}
	        	        	        	else if ( (LA53_0==29||LA53_0==Character_String_Literal||LA53_0==Colon||LA53_0==56||LA53_0==61||LA53_0==80||LA53_0==106||LA53_0==Left_Paren||LA53_0==137||(LA53_0>=NTILE && LA53_0<=NULL)||LA53_0==155||LA53_0==188||(LA53_0>=ROW_NUMBER && LA53_0<=Regular_Identifier)||(LA53_0>=Signed_Float && LA53_0<=Signed_Large_Integer)||(LA53_0>=TRUE && LA53_0<=Tilde)||LA53_0==UNKNOWN||(LA53_0>=Unsigned_Float && LA53_0<=Unsigned_Large_Integer)) )
	        	        	        	{
	        	        	        	    alt53=2;
	        	        	        	}
	        	        	        	else 
	        	        	        	{
	        	        	        	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
	        	        	        	    NoViableAltException nvae_d53s0 =
	        	        	        	        new NoViableAltException("", 88, 0, input);
	        	        
	        	        	        	    throw nvae_d53s0;
	        	        	        	}
	        	        	        	switch (alt53) 
	        	        	        	{
	        	        	        	    case 1 :
	        	        	        	        {
	        	        	        	        	// A subquery returns nothing, so no entries are
	        	        	        	        	// appended for the IN (subquery) form; only
	        	        	        	        	// value-list entries are collected.
	        	        	        	        	PushFollow(Follow._subquery_in_predicate2527);
	        	        	        	        	subquery();
	        	
	        	        	        	        	PopFollow();
	        	        	        	        	if (state.failed) return ;
	        	        	        	        }
	        	        	        	        break;
	        	        	        	    case 2 :
	        	        	        	        {
	        	        	        	        	PushFollow(Follow._expression_in_predicate2535);
	        	        	        	        	left=expression();
	        	        
	        	        	        	        	PopFollow();
	        	        	        	        	if (state.failed) return ;
	        	        	        	        	if ( (state.backtracking==0) )
	        	        	        	        	{
	        	        	        	        		searchTokenList.Add(left);
	        	        	        	        	}
	        	        	        	        	// Consumes Comma expression pairs until the next
	        	        	        	        	// token is not a Comma. Example: col IN (1, 2, 3)
	        	        	        	        	// appends four entries: col, 1, 2 and 3.
	        	        	        	        	while (true)
	        	        	        	        	{
	        	        	        	        	    int alt52=2;
	        	        	        	        	    int LA52_0 = input.LA(1);
	        	        	        	        	    if ( (LA52_0==Comma) )
	        	        	        	        	    {
	        	        	        	        	        alt52=1;
	        	        	        	        	    }
	        	        	        	        	
	        	        	        	        	    if (alt52 != 1) break;
	        	        	        	        	
	        	        	        	        	    Match(input,Comma,Follow._Comma_in_predicate2539); if (state.failed) return ;
	        	        	        	        	    PushFollow(Follow._expression_in_predicate2543);
	        	        	        	        	    right=expression();
	        	
	        	        	        	        	    PopFollow();
	        	        	        	        	    if (state.failed) return ;
	        	        	        	        	    if ( (state.backtracking==0) )
	        	        	        	        	    {
	        	        	        	        	    	searchTokenList.Add(right);
	        	        	        	        	    }
	        	        	        	        	}
	
	        	        	        	        }
	        	        	        	        break;
	        	        	        	
	        	        	        	}
	        	
	        	        	        	// The closing parenthesis is required for both the
	        	        	        	// subquery form and the value-list form.
	        	        	        	Match(input,Right_Paren,Follow._Right_Paren_in_predicate2552); if (state.failed) return ;
	        	        	        }
	        	        	        break;
	        	        	    case 5 :
	        	        	        {
	        	        	        	// The operator is checked against a set and consumed
	        	        	        	// directly, and errorRecovery and failed are cleared as a
	        	        	        	// successful Match would do. The range tests depend on the
	        	        	        	// numeric order of the token type constants between each
	        	        	        	// pair of bounds.
	        	        	        	if ( input.LA(1)==Equals_Operator||(input.LA(1)>=Greater_Or_Equals_Operator && input.LA(1)<=Greater_Than_Operator)||(input.LA(1)>=Less_Or_Equals_Operator && input.LA(1)<=Less_Than_Operator)||(input.LA(1)>=Not_Equals_Operator && input.LA(1)<=Not_Less_Operator) ) 
	        	        	        	{
	        	        	        	    input.Consume();
	        	        	        	    state.errorRecovery=false;state.failed=false;
	        	        	        	}
	        	        	        	else 
	        	        	        	{
	        	        	        	    // A token outside the set is handled like the
	        	        	        	    // decisions above: the failed flag and a return while
	        	        	        	    // backtracking, otherwise a MismatchedSetException.
	        	        	        	    if (state.backtracking > 0) {state.failed = true; return ;}
	        	        	        	    MismatchedSetException mse = new MismatchedSetException(null,input);
	        	        	        	    throw mse;
	        	        	        	}
	
	        	        	        	// After the operator, one of token type 6, ANY or SOME
	        	        	        	// must follow; if none does, this alternative fails even
	        	        	        	// though the operator has already been consumed.
	        	        	        	if ( input.LA(1)==6||input.LA(1)==ANY||input.LA(1)==SOME ) 
	        	        	        	{
	        	        	        	    input.Consume();
	        	        	        	    state.errorRecovery=false;state.failed=false;
	        	        	        	}
	        	        	        	else 
	        	        	        	{
	        	        	        	    if (state.backtracking > 0) {state.failed = true; return ;}
	        	        	        	    MismatchedSetException mse = new MismatchedSetException(null,input);
	        	        	        	    throw mse;
	        	        	        	}
	
	        	        	        	// The quantified subquery must sit in parentheses, and
	        	        	        	// like the other subquery forms it adds nothing to
	        	        	        	// searchTokenList.
	        	        	        	Match(input,Left_Paren,Follow._Left_Paren_in_predicate2676); if (state.failed) return ;
	        	        	        	PushFollow(Follow._subquery_in_predicate2678);
	        	        	        	subquery();
	        	
	        	        	        	PopFollow();
	        	        	        	if (state.failed) return ;
	        	        	        	Match(input,Right_Paren,Follow._Right_Paren_in_predicate2680); if (state.failed) return ;
	        	        	        }
	        	        	        break;
	        	        	
	        	        	}
	        	        }
	        	        break;
	        	    case 2 :
	        	        {
	        	        	// The EXISTS form has no leading expression, so this predicate appends
	        	        	// no entries at all.
	        	        	Match(input,EXISTS,Follow._EXISTS_in_predicate2692); if (state.failed) return ;
	        	        	Match(input,Left_Paren,Follow._Left_Paren_in_predicate2694); if (state.failed) return ;
	        	        	PushFollow(Follow._subquery_in_predicate2696);
	        	        	subquery();
	
	        	        	PopFollow();
	        	        	if (state.failed) return ;
	        	        	Match(input,Right_Paren,Follow._Right_Paren_in_predicate2698); if (state.failed) return ;
	        	        }
	        	        break;
	        	
	        	}
	    }
	    catch (RecognitionException re) {
	        // ReportError records the error and Recover skips input to resynchronize, so the
	        // caller sees a normal return. Entries appended before the error stay in
	        // searchTokenList.
	        ReportError(re);
	        Recover(input,re);
	    }
	    finally {
	        LeaveRule("predicate", 37);
	    }
	    return ;
	}
	// $ANTLR end "predicate"



	// $ANTLR start "subquery"
	// subquery : select_statement ;
	[GrammarRule("subquery")]
	private void subquery()
	{
	    // Only delegates to select_statement and returns nothing, which is why callers record no
	    // token lists for subqueries.
	    EnterRule("subquery", 38);
	    

	    try {
	        	{
	        		PushFollow(Follow._select_statement_in_subquery2719);
	        		select_statement();
	
	        		PopFollow();
	        		if (state.failed) return ;
	
	        	}
	
	    }
	    catch (RecognitionException re) {
	        // Errors from select_statement are reported and recovered here, so predicate's own
	        // handler does not see them.
	        ReportError(re);
	        Recover(input,re);
	    }
	    finally {
	        LeaveRule("subquery", 38);
	    }
	    return ;
	}
	// $ANTLR end "subquery"


	// $ANTLR start "string_expression"
	// string_expression returns [List<List<IToken>> result] : a= expression ;
	[GrammarRule("string_expression")]
	private List<List<IToken>> string_expression()
	{
	    EnterRule("string_expression", 39);
	    // result stays null unless expression succeeds outside backtracking, so callers get null
	    // while speculating or after a recovered error.
	    List<List<IToken>> result = null;
	
	    List<List<IToken>> a;

	    try {
	        	{
	        		PushFollow(Follow._expression_in_string_expression2736);
	        		a=expression();
	
	        		PopFollow();
	        		if (state.failed) return result;
	        		if ( (state.backtracking==0) )
	        		{
	        			// The list from expression is passed through unchanged; the LIKE branch of
	        			// predicate appends it as the pattern entry.
	        			result=a;
	        		}
	
	        	}
	
	    }
	    catch (RecognitionException re) {
	        ReportError(re);
	        Recover(input,re);
	    }
	    finally {
	        LeaveRule("string_expression", 39);
	    }
	    return result;
	}
	// $ANTLR end "string_expression"


	// $ANTLR start "escape_character_expression"
	// escape_character_expression returns [List<List<IToken>> result] : a= expression ;
	[GrammarRule("escape_character_expression")]
	private List<List<IToken>> escape_character_expression()
	{
	    EnterRule("escape_character_expression", 40);
	    // Same shape as string_expression: null unless expression succeeds outside backtracking.
	    // predicate uses it only for the operand after ESCAPE.
	    List<List<IToken>> result = null;
	
	    List<List<IToken>> a;

	    try {
	        	{
	        		PushFollow(Follow._expression_in_escape_character_expression2756);
	        		a=expression();
	
	        		PopFollow();
	        		if (state.failed) return result;
	        		if ( (state.backtracking==0) )
	        		{
	        			result=a;
	        		}
	
	        	}
	
	    }
	    catch (RecognitionException re) {
	        ReportError(re);
	        Recover(input,re);
	    }
	    finally {
	        LeaveRule("escape_character_expression", 40);
	    }
	    return result;
	}
	// $ANTLR end "escape_character_expression"


	// $ANTLR start "group_by"
	// group_by returns [List<List<List<IToken>>> groupByTokenList] : GROUP BY group_by_spec ;
	[GrammarRule("group_by")]
	private List<List<List<IToken>>> group_by()
	{
	    EnterRule("group_by", 41);
	    // A fresh scope is pushed before the try and popped in the finally, so it exists only for
	    // this call and each nested GROUP BY gets its own list.
	    group_by_stack.Push(new group_by_scope(this));
	    List<List<List<IToken>>> groupByTokenList = null;
	
	    	// The list is created and also kept in a local, so it can still be returned after the
	    	// finally block has popped the scope.
	    	group_by_stack.Peek().groupByTokenList = new List<List<List<IToken>>>();
	    	groupByTokenList = group_by_stack.Peek().groupByTokenList;
	
	    try {
	        	{
	        		// An early return on failure still returns the list, which may be empty or
	        		// partly filled; the finally block still pops the scope.
	        		Match(input,GROUP,Follow._GROUP_in_group_by2785); if (state.failed) return groupByTokenList;
	        		Match(input,BY,Follow._BY_in_group_by2787); if (state.failed) return groupByTokenList;
	        		PushFollow(Follow._group_by_spec_in_group_by2789);
	        		group_by_spec();
	
	        		PopFollow();
	        		if (state.failed) return groupByTokenList;
	
	        	}
	
	    }
	    catch (RecognitionException re) {
	        ReportError(re);
	        Recover(input,re);
	    }
	    finally {
	        LeaveRule("group_by", 41);
	        group_by_stack.Pop();
	    }
	    // Example: GROUP BY a, b + 1 returns a list of two entries, one per group_by_item, each
	    // holding that item's token lists from expression.
	    return groupByTokenList;
	}
	// $ANTLR end "group_by"


	// $ANTLR start "group_by_spec"
	// group_by_spec : a= group_by_item ( Comma b= group_by_item )* ;
	[GrammarRule("group_by_spec")]
	private void group_by_spec()
	{
	    EnterRule("group_by_spec", 42);
	    

	    List<List<IToken>> a;
	
	    List<List<IToken>> b;
	    // Reads the list from the innermost group_by scope, so group_by_spec is only valid while
	    // group_by is running; items are appended in source order.
	    List<List<List<IToken>>> groupByTokenList = group_by_stack.Peek().groupByTokenList;

	    try {
	        	{
	        		PushFollow(Follow._group_by_item_in_group_by_spec2810);
	        		a=group_by_item();
	
	        		PopFollow();
	        		if (state.failed) return ;
	        		if ( (state.backtracking==0) )
	        		{
	        			// While backtracking, nothing is appended, so a speculative parse leaves
	        			// the list empty.
	        			groupByTokenList.Add(a);
	        		}
	        		// Consumes Comma group_by_item pairs until the next token is not a Comma; a
	        		// trailing comma makes the following group_by_item call fail.
	        		while (true)
	        		{
	        		    int alt60=2;
	        		    int LA60_0 = input.LA(1);
	        		    if ( (LA60_0==Comma) )
	        		    {
	        		        alt60=1;
	        		    }

	        		    if (alt60 != 1) break;

	        		    Match(input,Comma,Follow._Comma_in_group_by_spec2818); if (state.failed) return ;
	        		    PushFollow(Follow._group_by_item_in_group_by_spec2822);
	        		    b=group_by_item();
	
	        		    PopFollow();
	        		    if (state.failed) return ;
	        		    if ( (state.backtracking==0) )
	        		    {
	        		    	groupByTokenList.Add(b);
	        		    }
	        		}

	        	}
	
	    }
	    catch (RecognitionException re) {
	        ReportError(re);
	        Recover(input,re);
	    }
	    finally {
	        LeaveRule("group_by_spec", 42);
	    }
	    return ;
	}
	// $ANTLR end "group_by_spec"


	// $ANTLR start "group_by_item"
	// group_by_item returns [List<List<IToken>> result] : a= expression ;
	[GrammarRule("group_by_item")]
	private List<List<IToken>> group_by_item()
	{
	    EnterRule("group_by_item", 43);
	    // Passes the item's token lists through unchanged; null is returned while backtracking or
	    // after a recovered error.
	    List<List<IToken>> result = null;
	
	    List<List<IToken>> a;

	    try {
	        	{
	        		PushFollow(Follow._expression_in_group_by_item2846);
	        		a=expression();
	
	        		PopFollow();
	        		if (state.failed) return result;
	        		if ( (state.backtracking==0) )
	        		{
	        			result=a;
	        		}
	
	        	}
	
	    }
	    catch (RecognitionException re) {
	        ReportError(re);
	        Recover(input,re);
	    }
	    finally {
	        LeaveRule("group_by_item", 43);
	    }
	    return result;
	}
	// $ANTLR end "group_by_item"



	// $ANTLR start "column_name_list"
	// column_name_list : quoted_identifier ( Comma quoted_identifier )* ;
	[GrammarRule("column_name_list")]
	private void column_name_list()
	{
	    // One or more quoted_identifier calls separated by commas; nothing is collected or
	    // returned, so this rule only checks the input and consumes it.
	    EnterRule("column_name_list", 44);
	    

	    try {
	        	{
	        		PushFollow(Follow._quoted_identifier_in_column_name_list2874);
	        		quoted_identifier();
	
	        		PopFollow();
	        		if (state.failed) return ;
	        		// Loop runs once per Comma; the first token that is not a Comma ends the list.
	        		while (true)
	        		{
	        		    int alt62=2;
	        		    int LA62_0 = input.LA(1);
	        		    if ( (LA62_0==Comma) )
	        		    {
	        		        alt62=1;
	        		    }

	        		    if (alt62 != 1) break;

	        		    Match(input,Comma,Follow._Comma_in_column_name_list2878); if (state.failed) return ;
	        		    PushFollow(Follow._quoted_identifier_in_column_name_list2880);
	        		    quoted_identifier();
	
	        		    PopFollow();
	        		    if (state.failed) return ;
	        		}

	        	}
	
	    }
	    catch (RecognitionException re) {
	        ReportError(re);
	        Recover(input,re);
	    }
	    finally {
	        LeaveRule("column_name_list", 44);
	    }
	    return ;
	}
	// $ANTLR end "column_name_list"


	// $ANTLR start "udt_column_name"
	// udt_column_name : identifier ;
	[GrammarRule("udt_column_name")]
	private void udt_column_name()
	{
	    // Delegates to identifier and returns nothing.
	    EnterRule("udt_column_name", 45);
	    

	    try {
	        	{
	        		PushFollow(Follow._identifier_in_udt_column_name2906);
	        		identifier();
	
	        		PopFollow();
	        		if (state.failed) return ;
	
	        	}
	
	    }
	    catch (RecognitionException re) {
	        ReportError(re);
	        Recover(input,re);
	    }
	    finally {
	        LeaveRule("udt_column_name", 45);
	    }
	    return ;
	}
	// $ANTLR end "udt_column_name"



	// $ANTLR start "column_alias"
	// column_alias : ( identifier | Character_String_Literal );
	[GrammarRule("column_alias")]
	private void column_alias()
	{
	    EnterRule("column_alias", 46);
	    

	    try {
	        	{
	        		int alt63=2;
	        		int LA63_0 = input.LA(1);
	        		// Colon, token type 137 and Regular_Identifier lead to identifier, and a
	        		// string literal is matched directly as the alias; anything else is no viable
	        		// alternative, reported with decision number 93 when not backtracking.
	        		if ( (LA63_0==Colon||LA63_0==137||LA63_0==Regular_Identifier) )
	        		{
	        		    alt63=1;
	        		}
	        		else if ( (LA63_0==Character_String_Literal) )
	        		{
	        		    alt63=2;
	        		}
	        		else
	        		{
	        		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
	        		    NoViableAltException nvae_d63s0 =
	        		        new NoViableAltException("", 93, 0, input);
	
	        		    throw nvae_d63s0;
	        		}
	        		switch (alt63) 
	        		{
	        		    case 1 :
	        		        {
	        		        	PushFollow(Follow._identifier_in_column_alias2916);
	        		        	identifier();
	
	        		        	PopFollow();
	        		        	if (state.failed) return ;
	
	        		        }
	        		        break;
	        		    case 2 :
	        		        {
	        		        	// The string-literal alias is consumed as a single token without
	        		        	// any sub-rule.
	        		        	Match(input,Character_String_Literal,Follow._Character_String_Literal_in_column_alias2921); if (state.failed) return ;
	
	        		        }
	        		        break;
	        		
	        		}

	        	}
	
	    }
	    catch (RecognitionException re) {
	        ReportError(re);
	        Recover(input,re);
	    }
	    finally {
	        LeaveRule("column_alias", 46);
	    }
	    return ;
	}
	// $ANTLR end "column_alias"



	// $ANTLR start "property_name"
	// property_name : identifier ;
	[GrammarRule("property_name")]
	private void property_name()
	{
	    // Delegates to identifier and returns nothing.
	    EnterRule("property_name", 47);
	    

	    try {
	        	{
	        		PushFollow(Follow._identifier_in_property_name2931);
	        		identifier();
	
	        		PopFollow();
	        		if (state.failed) return ;
	
	        	}
	
	    }
	    catch (RecognitionException re) {
	        ReportError(re);
	        Recover(input,re);
	    }
	    finally {
	        LeaveRule("property_name", 47);
	    }
	    return ;
	}
	// $ANTLR end "property_name"


	// $ANTLR start "field_name"
	// field_name : identifier ;
	[GrammarRule("field_name")]
	private void field_name()
	{
	    // Delegates to identifier and returns nothing.
	    EnterRule("field_name", 48);
	    

	    try {
	        	{
	        		PushFollow(Follow._identifier_in_field_name2939);
	        		identifier();
	
	        		PopFollow();
	        		if (state.failed) return ;
	
	        	}
	
	    }
	    catch (RecognitionException re) {
	        ReportError(re);
	        Recover(input,re);
	    }
	    finally {
	        LeaveRule("field_name", 48);
	    }
	    return ;
	}
	// $ANTLR end "field_name"


	// $ANTLR start "table_alias"
	// table_alias returns [IToken result] : identifier ;
	[GrammarRule("table_alias")]
	private ParserRuleReturnScope<IToken> table_alias()
	{
	    EnterRule("table_alias", 49);
	    // Start is taken before identifier runs and Stop after it, so together they bracket the
	    // tokens of the alias. When identifier consumes one token, Start and Stop are that same
	    // token.
	    ParserRuleReturnScope<IToken> result = new ParserRuleReturnScope<IToken>();
	    result.Start = input.LT(1);
	    

	    try {
	        	{
	        		PushFollow(Follow._identifier_in_table_alias2947);
	        		identifier();
	
	        		PopFollow();
	        		if (state.failed) return result;
	        		// LT(-1) is the last token consumed; after a failed identifier the early
	        		// return leaves Stop unset, and after a recovered error Stop is also never
	        		// assigned.
	        		result.Stop = input.LT(-1);
	
	        	}
	
	    }
	    catch (RecognitionException re) {
	        ReportError(re);
	        Recover(input,re);
	    }
	    finally {
	        LeaveRule("table_alias", 49);
	    }
	    return result;
	}
	// $ANTLR end "table_alias"
	}

}
