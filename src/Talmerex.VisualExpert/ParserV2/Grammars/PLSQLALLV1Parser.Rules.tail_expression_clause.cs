/*
 * Picks one of fourteen operator-led tail forms after an operand and loops over repeated operators
 * of that form. The choice uses one token of lookahead, case-insensitive text checks for soft
 * keywords, and speculative predicates. Each operand sub-rule returns its own details, which are
 * folded into a single PlSqlExpressionDetails through MergePlSqlExpressionDetails or
 * AddTypeNameLinksToExpressionDetails. Comparison, logical and IS forms then mark that instance
 * boolean. Nearly every fold is guarded by state.backtracking == 0, so a speculative pass leaves
 * it untouched. On failure the method returns early while backtracking; otherwise it throws, then
 * catches, reports and recovers, and returns the same instance.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars 
{
	using System.Collections.Generic;
	using System.Text.RegularExpressions;
	using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2;

	public partial class PLSQLALLV1Parser : BaseParser {
		// $ANTLR start "tail_expression_clause"
		[GrammarRule("tail_expression_clause")]
		private PlSqlExpressionDetails tail_expression_clause()
		{
			// Paired with the LeaveRule call in the finally block, so rule tracing is closed on
			// every exit: normal return, early return after a failed sub-rule, or a caught
			// recognition exception.
			EnterRule("tail_expression_clause", 827);
		 
			// This is the only value the method returns, so every early return hands back this
			// instance with whatever had been merged into it so far.
			PlSqlExpressionDetails exp = default(PlSqlExpressionDetails);
		
			// These hold the return objects of the sub-rules; only their expLinks or typeNameLinks
			// are read, and each is null-checked before use because a sub-rule may yield null.
			var u = default(standard_using_clause_return);
			overlaps_expression_return o = default(overlaps_expression_return);
			logical_and_expression_return or = default(logical_and_expression_return);
			negated_expression_return n = default(negated_expression_return);
			type_spec_return t1 = default(type_spec_return);
			type_spec_return t2 = default(type_spec_return);
			concatenation_return c = default(concatenation_return);
			concatenation_return c1 = default(concatenation_return);
			in_elements_return i = default(in_elements_return);
			between_elements_return b = default(between_elements_return);
			like_escape_part_return like_escape_part2 = default(like_escape_part_return);
			compound_expression_return comp = default(compound_expression_return);
			additive_expression_return con = default(additive_expression_return);
			multiply_expression_return mul = default(multiply_expression_return);
			interval_expression_return interval_exp = default(interval_expression_return);
			model_expression_element_return model_exp = default(model_expression_element_return);
		
		
			// Created here so each call owns a fresh accumulator; every merge below adds to this
			// one object through a ref parameter.
			exp = new PlSqlExpressionDetails();
			List<PlSqlExpressionDetails> expLinks = new List<PlSqlExpressionDetails>();

		
			try 
			{
				// Defaults to 14, but every path below either assigns an alternative or throws, so
				// the default is never used unchanged.
				int alt513 = 14;
				int LA513_0 = input.LA(1);

				// USING alone is not enough: the syntactic predicate is parsed speculatively
				// first, and only if it succeeds is the USING alternative chosen; otherwise the
				// token falls through to the later tests and, matching none of them, ends in the
				// no-viable-alternative error.
				if ( (LA513_0 == PLSQL_NON_RESERVED_USING && EvaluatePredicate(synpred322_PLSQLALLV1_fragment)) )
				{
				    alt513 = 1;
				}
				else if ( (LA513_0 == SQL92_RESERVED_OVERLAPS) )
				{
				    alt513 = 2;
				}
				else if ( (LA513_0 == SQL92_RESERVED_OR) )
				{
				    alt513 = 3;
				}
				else if ( (LA513_0 == SQL92_RESERVED_AND) )
				{
				    alt513 = 4;
				}
				else if ( (LA513_0 == SQL92_RESERVED_IS) )
				{
				    alt513 = 5;
				}
				else if ( (LA513_0 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("submultiset") || input.LT(1).getText().equalsIgnoreCase("multiset") || input.LT(1).getText().equalsIgnoreCase("like4") || input.LT(1).getText().equalsIgnoreCase("like2") || input.LT(1).getText().equalsIgnoreCase("year") || input.LT(1).getText().equalsIgnoreCase("day") || input.LT(1).getText().equalsIgnoreCase("likec") || input.LT(1).getText().equalsIgnoreCase("at") || input.LT(1).getText().equalsIgnoreCase("member"))) )
				{
				    // Soft keywords reach the parser as REGULAR_ID tokens, so the alternative is
				    // split by comparing the token text case-insensitively; for example MEMBER or
				    // Submultiset selects 6 (collection operators), LIKEC selects 9 (pattern
				    // match), and DAY selects 13.
				    if ( (input.LT(1).getText().equalsIgnoreCase("submultiset") || input.LT(1).getText().equalsIgnoreCase("multiset") || input.LT(1).getText().equalsIgnoreCase("member")) )
				    {
				        alt513 = 6;
				    }
				    else if ( (input.LT(1).getText().equalsIgnoreCase("like4") || input.LT(1).getText().equalsIgnoreCase("like2") || input.LT(1).getText().equalsIgnoreCase("likec")) )
				    {
				        alt513 = 9;
				    }
				    else if ( (EvaluatePredicate(synpred327_PLSQLALLV1_fragment) && EvaluatePredicate(synpred327_PLSQLALLV1_fragment) && input.LT(1).getText().equalsIgnoreCase("mod")) )
				    {
				        alt513 = 12;
				    }
				    else if ( (input.LT(1).getText().equalsIgnoreCase("year") || input.LT(1).getText().equalsIgnoreCase("day") || input.LT(1).getText().equalsIgnoreCase("at")) )
				    {
				        // YEAR, DAY and AT all go to the date-time/interval branch, where a deeper
				        // lookahead separates AT LOCAL, AT TIME ZONE and interval qualifiers.
				        alt513 = 13;
				    }
				    else
				    {
				        // During a speculative pass the failure is signalled through state.failed
				        // and an early return so the caller can try another path; outside it the
				        // exception is thrown and caught by the handler at the end of this method.
				        if (state.backtracking > 0) {state.failed = true; return exp;}
				        NoViableAltException nvae = new NoViableAltException("", 1815, 6, input);
				        throw nvae;
				    }
				}
				else if ( (LA513_0 == SQL92_RESERVED_NOT) )
				{
				    alt513 = 7;
				}
				else if ( (LA513_0 == CARRET_OPERATOR_PART || LA513_0 == EQUALS_OP || LA513_0 == EXCLAMATION_OPERATOR_PART || (LA513_0 >= GREATER_THAN_OP && LA513_0 <= GREATER_THAN_OR_EQUALS_OP) || (LA513_0 >= LESS_THAN_OP && LA513_0 <= LESS_THAN_OR_EQUALS_OP) || LA513_0 == NOT_EQUAL_OP) )
				{
				    // The range tests depend on the operator token types being numbered
				    // consecutively, so GREATER_THAN_OP through GREATER_THAN_OR_EQUALS_OP and
				    // LESS_THAN_OP through LESS_THAN_OR_EQUALS_OP are each covered by one
				    // comparison.
				    alt513 = 8;
				}
				else if ( (LA513_0 == SQL92_RESERVED_BETWEEN || LA513_0 == SQL92_RESERVED_IN || LA513_0 == SQL92_RESERVED_LIKE) )
				{
				    // The keyword forms IN, BETWEEN and LIKE without a leading NOT join the
				    // LIKE2/LIKE4/LIKEC text forms in alternative 9.
				    alt513 = 9;
				}
				else if ( (LA513_0 == VERTICAL_BAR) )
				{
				    // A vertical bar starts a concatenation chain; concatenation_op consumes the
				    // operator itself.
				    alt513 = 10;
				}
				else if ( (LA513_0 == MINUS_SIGN || LA513_0 == PLUS_SIGN) )
				{
				    // A leading plus or minus starts an additive chain; the sign token is consumed
				    // directly in alternative 11.
				    alt513 = 11;
				}
				else if ( (EvaluatePredicate(solidus_dateTimeExpressionPredicate) || EvaluatePredicate(astrisk_mode_dateTimeExpressionPredicate)) )
				{
				    // The date-time predicates are evaluated only after every plain token test has
				    // failed, so their speculative parsing cost is paid only for otherwise
				    // unrecognised input.
				    alt513 = 12;
				}
				else if ( (LA513_0 == LEFT_BRACKET) )
				{
				    // An opening square bracket selects a bracketed model expression element.
				    alt513 = 14;
				}
				else
				{
				    if (state.backtracking > 0) {state.failed = true; return exp;}
				    // Decision 1815 at state 0 identifies this outermost choice in the error
				    // report, as opposed to state 6 used for the soft-keyword sub-choice above.
				    NoViableAltException nvae = new NoViableAltException("", 1815, 0, input);
				    throw nvae;
				}

				switch (alt513) 
				{
				case 1 :
					{
					// Each sub-rule call is wrapped in PushFollow/PopFollow so that error recovery
					// inside the sub-rule knows which tokens may legally follow it here.
					PushFollow(Follow._using_key_in_tail_expression_clause46252);
					using_key();
					PopFollow();
					// state.failed is set only while backtracking, so this check ends the
					// speculative attempt immediately and returns the untouched accumulator.
					if (state.failed) return exp;
					PushFollow(Follow._standard_using_clause_in_tail_expression_clause46259);
					// The clause is parsed so its tokens are consumed, but nothing from its result
					// is merged into exp.
					u = standard_using_clause();

					PopFollow();
					if (state.failed) return exp;
					}
					break;
				case 2 :
					{
					// cnt514 makes this a one-or-more loop: with zero iterations a missing
					// OVERLAPS raises EarlyExitException, and after at least one it simply stops;
					// for example "a OVERLAPS b OVERLAPS c" runs twice and then exits at the next
					// token.
					int cnt514 = 0;
					while ( true )
					{
					    int alt514 = 2;
					    if ( input.LA(1) == SQL92_RESERVED_OVERLAPS )
					    {
					        alt514 = 1;
					    }

					    if (alt514 != 1)
					    {
					        if (cnt514 >= 1) break;
					        if (state.backtracking > 0) {state.failed = true; return exp;}
					        EarlyExitException eee514 = new EarlyExitException( 1791, input );
					        throw eee514;
					    }

					    PushFollow(Follow._overlaps_key_in_tail_expression_clause46267);
					    overlaps_key();
					    PopFollow();
					    if (state.failed) return exp;
					    PushFollow(Follow._overlaps_expression_in_tail_expression_clause46273);
					    o = overlaps_expression();

					    PopFollow();
					    if (state.failed) return exp;
					    // The merge runs only when not backtracking, so speculative passes never
					    // change exp; the same guard wraps every merge in this method except the
					    // date-time loop.
					    if ( (state.backtracking == 0) )
					    {
					       // The null-conditional passes null rather than dereferencing a missing
					       // result when the sub-rule produced nothing.
					       MergePlSqlExpressionDetails(ref exp, o != null ? o.expLinks : null); 
					    }

					    cnt514++;
					}
					}
					break;
				case 3 :
					{
					// OR chain: each OR is followed by an operand parsed at AND precedence, so "x
					// OR y AND z" takes "y AND z" as one right operand.
					int cnt515 = 0;
					while ( true )
					{
					    int alt515 = 2;
					    if ( input.LA(1) == SQL92_RESERVED_OR )
					    {
					        alt515 = 1;
					    }

					    if (alt515 != 1)
					    {
					        if (cnt515 >= 1) break;
					        if (state.backtracking > 0) {state.failed = true; return exp;}
					        EarlyExitException eee515 = new EarlyExitException( 1792, input );
					        throw eee515;
					    }

					    PushFollow(Follow._or_key_in_tail_expression_clause46286);
					    or_key();
					    PopFollow();
					    if (state.failed) return exp;
					    PushFollow(Follow._logical_and_expression_in_tail_expression_clause46292);
					    or = logical_and_expression();

					    PopFollow();
					    if (state.failed) return exp;
					    if ( (state.backtracking == 0) )
					    {
					       MergePlSqlExpressionDetails(ref exp, or != null ? or.expLinks : null); 
					       // Applied after each merge inside the loop, so the boolean marking is
					       // always the last change made to exp for every OR operand.
					       SetExpressionTypeLinkToBoolean(exp);
					    }

					    cnt515++;
					}
					}
					break;
				case 4 :
					{
					// AND chain: each right operand is parsed by negated_expression, which lets
					// "AND NOT p" appear without extra parentheses.
					int cnt516 = 0;
					while ( true )
					{
					    int alt516 = 2;
					    if ( input.LA(1) == SQL92_RESERVED_AND )
					    {
					        alt516 = 1;
					    }

					    if (alt516 != 1)
					    {
					        if (cnt516 >= 1) break;
					        if (state.backtracking > 0) {state.failed = true; return exp;}
					        EarlyExitException eee516 = new EarlyExitException( 1793, input );
					        throw eee516;
					    }

					    PushFollow(Follow._and_key_in_tail_expression_clause46302);
					    and_key();
					    PopFollow();
					    if (state.failed) return exp;
					    PushFollow(Follow._negated_expression_in_tail_expression_clause46307);
					    // The operand of each AND is read here; its details are merged and exp is
					    // marked boolean exactly as for OR.
					    n = negated_expression();

					    PopFollow();
					    if (state.failed) return exp;
					    if ( (state.backtracking == 0) )
					    {
					       MergePlSqlExpressionDetails(ref exp, n != null ? n.expLinks : null); 
					       SetExpressionTypeLinkToBoolean(exp);
					    }

					    cnt516++;
					}
					}
					break;
				case 5 :
					{
					// IS tests repeat, so "x IS NOT NULL IS ..." would keep looping while the next
					// token is IS; each pass allows an optional NOT before the tested condition.
					int cnt519 = 0;
					while ( true )
					{
					    int alt519 = 2;
					    if ( input.LA(1) == SQL92_RESERVED_IS )
					    {
					        alt519 = 1;
					    }

					    if (alt519 != 1)
					    {
					        if (cnt519 >= 1) break;
					        if (state.backtracking > 0) {state.failed = true; return exp;}
					        EarlyExitException eee519 = new EarlyExitException( 1799, input );
					        throw eee519;
					    }

					    PushFollow(Follow._is_key_in_tail_expression_clause46321);
					    is_key();
					    PopFollow();
					    if (state.failed) return exp;

					    int alt517 = 2;
					    switch ( input.LA( 1 ) )
					    {
					        case SQL92_RESERVED_NOT:
					        	{
					            alt517 = 1;
					            }
					            break;
					    }

					    switch (alt517) 
					    {
					        case 1 : 
					            {
					            PushFollow(Follow._not_key_in_tail_expression_clause46323);
					            not_key();

					            PopFollow();
					            if (state.failed) return exp;
					            }
					            break;
					    }

					    // Chooses among seven IS forms: NULL, NAN, PRESENT, INFINITE, A SET, EMPTY
					    // and OF type list; alt521 stays 7 only as a default, since every path
					    // assigns or throws.
					    int alt521 = 7;
					    int LA521_0 = input.LA(1);

					    if ( (LA521_0 == SQL92_RESERVED_NULL) )
					    {
					        alt521 = 1;
					    }
					    else if ( (LA521_0 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("infinite") || input.LT(1).getText().equalsIgnoreCase("present") || input.LT(1).getText().equalsIgnoreCase("empty") || input.LT(1).getText().equalsIgnoreCase("nan") || input.LT(1).getText().equalsIgnoreCase("a"))) )
					    {
					        // Two-token lookahead separates "A SET" from the other words: the text
					        // "a" selects alternative 5 only when the next token is also a
					        // REGULAR_ID; "IS A" followed by, say, a parenthesis matches none of
					        // the checks below and raises a no-viable-alternative error.
					        int LA521_1 = input.LA(2);

					        if ( (LA521_1 == REGULAR_ID && input.LT(1).getText().equalsIgnoreCase("a")) )
					        {
					            alt521 = 5;
					        }
					        else if ( (input.LT(1).getText().equalsIgnoreCase("nan")) )
					        {
					            alt521 = 2;
					        }
					        else if ( (input.LT(1).getText().equalsIgnoreCase("present")) )
					        {
					            alt521 = 3;
					        }
					        else if ( (input.LT(1).getText().equalsIgnoreCase("infinite")) )
					        {
					            alt521 = 4;
					        }
					        else if ( (input.LT(1).getText().equalsIgnoreCase("empty")) )
					        {
					            alt521 = 6;
					        }
					        else
					        {
					            if (state.backtracking > 0) {state.failed = true; return exp;}
					            NoViableAltException nvae = new NoViableAltException("", 1798, 2, input);
					            throw nvae;
					        }
					    }
					    else if ( (LA521_0 == SQL92_RESERVED_OF) )
					    {
					        alt521 = 7;
					    }
					    else
					    {
					        if (state.backtracking > 0) {state.failed = true; return exp;}
					        NoViableAltException nvae = new NoViableAltException("", 1798, 0, input);
					        throw nvae;
					    }

					    switch (alt521) 
					    {
					    case 1 :
					    	{
					    	PushFollow(Follow._null_key_in_tail_expression_clause46339);
					    	null_key();
					    	PopFollow();
					    	if (state.failed) return exp;
					    	}
					    	break;
					    case 2 :
					    	{
					    	PushFollow(Follow._nan_key_in_tail_expression_clause46354);
					    	nan_key();
					    	PopFollow();
					    	if (state.failed) return exp;
					    	}
					    	break;
					    case 3 :
					    	{
					    	PushFollow(Follow._present_key_in_tail_expression_clause46369);
					    	present_key();
					    	PopFollow();
					    	if (state.failed) return exp;
					    	}
					    	break;
					    case 4 :
					    	{
					    	PushFollow(Follow._infinite_key_in_tail_expression_clause46384);
					    	infinite_key();
					    	PopFollow();
					    	if (state.failed) return exp;
					    	}
					    	break;
					    case 5 :
					    	{
					    	// "A SET" is two separate soft keywords, consumed in order.
					    	PushFollow(Follow._a_key_in_tail_expression_clause46399);
					    	a_key();
					    	PopFollow();
					    	if (state.failed) return exp;
					    	PushFollow(Follow._set_key_in_tail_expression_clause46401);
					    	set_key();
					    	PopFollow();
					    	if (state.failed) return exp;
					    	}
					    	break;
					    case 6 :
					    	{
					    	PushFollow(Follow._empty_key_in_tail_expression_clause46416);
					    	empty_key();
					    	PopFollow();
					    	if (state.failed) return exp;
					    	}
					    	break;
					    case 7 :
					    	{
					    	PushFollow(Follow._of_key_in_tail_expression_clause46431);
					    	of_key();
					    	PopFollow();
					    	if (state.failed) return exp;

					    	// After OF, the word TYPE is optional, so both "IS OF (t)" and "IS OF
					    	// TYPE (t)" are accepted.
					    	int alt520 = 2;
					    	switch ( input.LA( 1 ) )
					    	{
					    	    case REGULAR_ID:
					    	    	{
					    	        if ( input.LT(1).getText().equalsIgnoreCase("type") )
					    	        {
					    	            alt520 = 1;
					    	        }
					    	        }
					    	        break;
					    	}

					    	switch (alt520) 
					    	{
					    	    case 1 : 
					    	        {
					    	        PushFollow(Follow._type_key_in_tail_expression_clause46433);
					    	        type_key();

					    	        PopFollow();
					    	        if (state.failed) return exp;
					    	        }
					    	        break;
					    	}

					    	// The type list must be parenthesised; a missing parenthesis fails
					    	// Match, which returns early while backtracking.
					    	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_tail_expression_clause46436); if (state.failed) return exp;

					    	// ONLY is optional and, when present, precedes the first type name.
					    	int alt518 = 2;
					    	switch ( input.LA( 1 ) )
					    	{
					    	    case REGULAR_ID:
					    	    	{
					    	        if ( input.LT(1).getText().equalsIgnoreCase("only") )
					    	        {
					    	            alt518 = 1;
					    	        }
					    	        }
					    	        break;
					    	}

					    	switch (alt518) 
					    	{
					    	    case 1 : 
					    	        {
					    	        PushFollow(Follow._only_key_in_tail_expression_clause46438);
					    	        only_key();

					    	        PopFollow();
					    	        if (state.failed) return exp;
					    	        }
					    	        break;
					    	}

					    	// Type names are not expression operands, so their links are added
					    	// with AddTypeNameLinksToExpressionDetails instead of a merge.
					    	PushFollow(Follow._type_spec_in_tail_expression_clause46459);
					    	t1 = type_spec();

					    	PopFollow();
					    	if (state.failed) return exp;
					    	if ( (state.backtracking == 0) )
					    	{
					    	   AddTypeNameLinksToExpressionDetails(ref exp, t1 != null ? t1.typeNameLinks : null); 
					    	}

					    	// Zero or more further types separated by commas; with "IS OF (t1, t2,
					    	// t3)" this loop runs twice and adds the type links of t2 and t3.
					    	while (true)
					    	{
					    	    int alt522 = 2;
					    	    if ( input.LA(1) == COMMA )
					    	    {
					    	        alt522 = 1;
					    	    }

					    	    if (alt522 != 1) break;

					    	    Match(input,COMMA,Follow._COMMA_in_tail_expression_clause46477); if (state.failed) return exp;
					    	    PushFollow(Follow._type_spec_in_tail_expression_clause46483);
					    	    t2 = type_spec();

					    	    PopFollow();
					    	    if (state.failed) return exp;
					    	    if ( (state.backtracking == 0) )
					    	    {
					    	       AddTypeNameLinksToExpressionDetails(ref exp, t2 != null ? t2.typeNameLinks : null); 
					    	    }
					    	}

					    	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_tail_expression_clause46489); if (state.failed) return exp;
					    	}
					    	break;
					    }

					    // Reached after any of the seven IS forms, so every IS test leaves exp
					    // marked boolean.
					    if ( (state.backtracking == 0) )
					    {
					       SetExpressionTypeLinkToBoolean(exp); 
					    }

					    cnt519++;
					}
					}
					break;
				case 6 :
					{
					// One-or-more loop over collection operators; each iteration must begin with
					// MEMBER, MULTISET or SUBMULTISET text and pass predicate 323, otherwise the
					// loop ends (or fails on the first pass).
					int cnt524 = 0;
					while ( true )
					{
					    int alt524 = 2;
					    int LA524_0 = input.LA(1);

					    if ( (LA524_0 == REGULAR_ID && ((input.LT(1).getText().equalsIgnoreCase("submultiset") || input.LT(1).getText().equalsIgnoreCase("multiset") || input.LT(1).getText().equalsIgnoreCase("member")) && (input.LT(1).getText().equalsIgnoreCase("submultiset") || input.LT(1).getText().equalsIgnoreCase("multiset") || input.LT(1).getText().equalsIgnoreCase("member")) && EvaluatePredicate(synpred323_PLSQLALLV1_fragment))) )
					    {
					        alt524 = 1;
					    }

					    if (alt524 != 1)
					    {
					        if (cnt524 >= 1) break;
					        if (state.backtracking > 0) {state.failed = true; return exp;}
					        EarlyExitException eee524 = new EarlyExitException( 1801, input );
					        throw eee524;
					    }

					    // The operator word is consumed, an optional OF may follow (as in "MEMBER
					    // OF"), and the right operand is parsed as a concatenation whose details
					    // are merged.
					    PushFollow(Follow._multiset_type_in_tail_expression_clause46527);
					    multiset_type();
					    PopFollow();
					    if (state.failed) return exp;

					    int alt523 = 2;
					    switch ( input.LA( 1 ) )
					    {
					        case SQL92_RESERVED_OF:
					        	{
					            alt523 = 1;
					            }
					            break;
					    }

					    switch (alt523) 
					    {
					        case 1 : 
					            {
					            PushFollow(Follow._of_key_in_tail_expression_clause46530);
					            of_key();

					            PopFollow();
					            if (state.failed) return exp;
					            }
					            break;
					    }

					    PushFollow(Follow._concatenation_in_tail_expression_clause46537);
					    c = concatenation();

					    PopFollow();
					    if (state.failed) return exp;
					    if ( (state.backtracking == 0) )
					    {
					       MergePlSqlExpressionDetails(ref exp, c != null ? c.expLinks : null); 
					    }

					    cnt524++;
					}
					}
					break;
				case 7 :
					{
					// NOT chain: each iteration starts only with a NOT that passes predicate 324,
					// so a NOT beginning something else ends the loop after at least one pass.
					int cnt531 = 0;
					while ( true )
					{
					    int alt531 = 2;
					    if ( input.LA(1) == SQL92_RESERVED_NOT && EvaluatePredicate(synpred324_PLSQLALLV1_fragment) )
					    {
					        alt531 = 1;
					    }

					    if (alt531 != 1)
					    {
					        if (cnt531 >= 1) break;
					        if (state.backtracking > 0) {state.failed = true; return exp;}
					        EarlyExitException eee531 = new EarlyExitException( 1806, input );
					        throw eee531;
					    }

					    PushFollow(Follow._not_key_in_tail_expression_clause46568);
					    not_key();
					    PopFollow();
					    if (state.failed) return exp;

					    // After the first NOT, a second NOT passing predicate 325 leads to a
					    // negated collection operator; otherwise IN, BETWEEN, LIKE or a
					    // LIKE2/LIKE4/LIKEC word is required.
					    int alt526 = 2;
					    int LA526_0 = input.LA(1);

					    if ( (LA526_0 == SQL92_RESERVED_NOT && EvaluatePredicate(synpred325_PLSQLALLV1_fragment)) )
					    {
					        alt526 = 1;
					    }
					    else if ( (LA526_0 == SQL92_RESERVED_BETWEEN || LA526_0 == SQL92_RESERVED_IN || LA526_0 == SQL92_RESERVED_LIKE) )
					    {
					        alt526 = 2;
					    }
					    else if ( (LA526_0 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("like4") || input.LT(1).getText().equalsIgnoreCase("like2") || input.LT(1).getText().equalsIgnoreCase("likec"))) )
					    {
					        alt526 = 2;
					    }
					    else
					    {
					        if (state.backtracking > 0) {state.failed = true; return exp;}
					        NoViableAltException nvae = new NoViableAltException("", 1805, 0, input);
					        throw nvae;
					    }

					    switch (alt526) 
					    {
					    case 1 :
					        {
					        // The second NOT is consumed, then the collection operator, an
					        // optional OF and a concatenation operand, in the same order as
					        // alternative 6.
					        PushFollow(Follow._not_key_in_tail_expression_clause46578);
					        not_key();
					        PopFollow();
					        if (state.failed) return exp;
					        PushFollow(Follow._multiset_type_in_tail_expression_clause46580);
					        multiset_type();
					        PopFollow();
					        if (state.failed) return exp;

					        int alt525 = 2;
					        switch ( input.LA( 1 ) )
					        {
					            case SQL92_RESERVED_OF:
					            	{
					                alt525 = 1;
					                }
					                break;
					        }

					        switch (alt525) 
					        {
					            case 1 : 
					                {
					                PushFollow(Follow._of_key_in_tail_expression_clause46583);
					                of_key();

					                PopFollow();
					                if (state.failed) return exp;
					                }
					                break;
					        }

					        PushFollow(Follow._concatenation_in_tail_expression_clause46590);
					        c1 = concatenation();

					        PopFollow();
					        if (state.failed) return exp;
					        if ( (state.backtracking == 0) )
					        {
					           MergePlSqlExpressionDetails(ref exp, c1 != null ? c1.expLinks : null); 
					        }
					        }
					        break;
					    case 2 :
					        {
					        // Same three-way split as alternative 9: IN to a list of elements,
					        // BETWEEN to its bounds, and any LIKE form to a pattern plus optional
					        // escape.
					        int alt530 = 3;
					        int LA530_0 = input.LA(1);

					        if ( (LA530_0 == SQL92_RESERVED_IN) )
					        {
					            alt530 = 1;
					        }
					        else if ( (LA530_0 == SQL92_RESERVED_BETWEEN) )
					        {
					            alt530 = 2;
					        }
					        else if ( (LA530_0 == SQL92_RESERVED_LIKE) )
					        {
					            alt530 = 3;
					        }
					        else if ( (LA530_0 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("like4") || input.LT(1).getText().equalsIgnoreCase("like2") || input.LT(1).getText().equalsIgnoreCase("likec"))) )
					        {
					            alt530 = 3;
					        }
					        else
					        {
					            if (state.backtracking > 0) {state.failed = true; return exp;}
					            NoViableAltException nvae = new NoViableAltException("", 1804, 0, input);
					            throw nvae;
					        }

					        switch (alt530) 
					        {
					            case 1 :
					                {
					                PushFollow(Follow._in_key_in_tail_expression_clause46602);
					                in_key();
					                PopFollow();
					                if (state.failed) return exp;
					                PushFollow(Follow._in_elements_in_tail_expression_clause46608);
					                // in_elements parses the parenthesised list or subquery after
					                // IN, and its details are merged so references inside the list
					                // are kept.
					                i = in_elements();

					                PopFollow();
					                if (state.failed) return exp;
					                if ( (state.backtracking == 0) )
					                {
					                   MergePlSqlExpressionDetails(ref exp, i != null ? i.expLinks : null); 
					                }
					                }
					                break;
					            case 2 :
					                {
					                PushFollow(Follow._between_key_in_tail_expression_clause46625);
					                between_key();
					                PopFollow();
					                if (state.failed) return exp;
					                PushFollow(Follow._between_elements_in_tail_expression_clause46631);
					                b = between_elements();

					                PopFollow();
					                if (state.failed) return exp;
					                if ( (state.backtracking == 0) )
					                {
					                   MergePlSqlExpressionDetails(ref exp, b != null ? b.expLinks : null); 
					                }
					                }
					                break;
					            case 3 :
					                {
					                PushFollow(Follow._like_type_in_tail_expression_clause46648);
					                like_type();
					                PopFollow();
					                if (state.failed) return exp;
					                PushFollow(Follow._concatenation_in_tail_expression_clause46654);
					                c1 = concatenation();

					                PopFollow();
					                if (state.failed) return exp;
					                if ( (state.backtracking == 0) )
					                {
					                   MergePlSqlExpressionDetails(ref exp, c1 != null ? c1.expLinks : null); 
					                }

					                // Any REGULAR_ID after the pattern is taken as the start of
					                // the escape part, so for "NOT LIKE 'a!%' ESCAPE '!'" the
					                // ESCAPE word triggers like_escape_part and its details are
					                // merged too.
					                int alt529 = 2;
					                switch ( input.LA( 1 ) )
					                {
					                    case REGULAR_ID:
					                    	{
					                        alt529 = 1;
					                        }
					                        break;
					                }

					                switch (alt529) 
					                {
					                    case 1 : 
					                        {
					                        PushFollow(Follow._like_escape_part_in_tail_expression_clause46670);
					                        like_escape_part2 = like_escape_part();

					                        PopFollow();
					                        if (state.failed) return exp;
					                        if ( (state.backtracking == 0) )
					                        {
					                           MergePlSqlExpressionDetails(ref exp, like_escape_part2 != null ? like_escape_part2.expLinks : null); 
					                        }
					                        }
					                        break;
					                }
					                }
					                break;
					        }
					        }
					        break;
					    }

					    cnt531++;
					}
					}
					break;
				case 8 :
					{
					int cnt537 = 0;
					while ( true )
					{
					    // The value 9 means no comparison operator is next; it ends the loop after
					    // at least one comparison and raises EarlyExitException otherwise.
					    int alt537 = 9;
					    int LA537_0 = input.LA(1);

					    // Equality is chosen only when predicate 326 also succeeds, so an equals
					    // sign that does not start a valid comparison is left for the caller.
					    if ( (LA537_0 == EQUALS_OP && EvaluatePredicate(synpred326_PLSQLALLV1_fragment)) )
					    {
					        alt537 = 1;
					    }
					    else if ( (LA537_0 == LESS_THAN_OR_EQUALS_OP) )
					    {
					        alt537 = 2;
					    }
					    else if ( (LA537_0 == LESS_THAN_OP) )
					    {
					        alt537 = 3;
					    }
					    else if ( (LA537_0 == GREATER_THAN_OR_EQUALS_OP) )
					    {
					        alt537 = 4;
					    }
					    else if ( (LA537_0 == GREATER_THAN_OP) )
					    {
					        alt537 = 5;
					    }
					    else if ( (LA537_0 == NOT_EQUAL_OP) )
					    {
					        alt537 = 6;
					    }
					    else if ( (LA537_0 == EXCLAMATION_OPERATOR_PART) )
					    {
					        alt537 = 7;
					    }
					    else if ( (LA537_0 == CARRET_OPERATOR_PART) )
					    {
					        alt537 = 8;
					    }

					    if (alt537 == 9)
					    {
					        if (cnt537 >= 1) break;
					        if (state.backtracking > 0) {state.failed = true; return exp;}
					        EarlyExitException eee537 = new EarlyExitException( 1809, input );
					        throw eee537;
					    }

					    switch (alt537) 
					    {
					    case 1 :
					        {
					        // Each comparison consumes its operator, parses the right side as a
					        // compound expression, merges it and marks exp boolean.
					        Match(input,EQUALS_OP,Follow._EQUALS_OP_in_tail_expression_clause46704); if (state.failed) return exp;
					        PushFollow(Follow._compound_expression_in_tail_expression_clause46710);
					        comp = compound_expression();
					        PopFollow();
					        if (state.failed) return exp;
					        if ( (state.backtracking == 0) )
					        {
					           MergePlSqlExpressionDetails(ref exp, comp != null ? comp.expLinks : null); 
					           SetExpressionTypeLinkToBoolean(exp);
					        }
					        }
					        break;
					    case 2 :
					        {
					        Match(input,LESS_THAN_OR_EQUALS_OP,Follow._LESS_THAN_OR_EQUALS_OP_in_tail_expression_clause46720); if (state.failed) return exp;
					        PushFollow(Follow._compound_expression_in_tail_expression_clause46726);
					        comp = compound_expression();
					        PopFollow();
					        if (state.failed) return exp;
					        if ( (state.backtracking == 0) )
					        {
					           MergePlSqlExpressionDetails(ref exp, comp != null ? comp.expLinks : null); 
					           SetExpressionTypeLinkToBoolean(exp);
					        }
					        }
					        break;
					    case 3 :
					        {
					        Match(input,LESS_THAN_OP,Follow._LESS_THAN_OP_in_tail_expression_clause46736); if (state.failed) return exp;

					        // A lone less-than may be followed by an equals or greater-than token,
					        // covering operators split into two tokens: "<" "=" forms
					        // less-or-equal and "<" ">" forms not-equal.
					        int alt538 = 2;
					        if ( input.LA(1) == EQUALS_OP || input.LA(1) == GREATER_THAN_OP )
					        {
					            alt538 = 1;
					        }

					        if (alt538 == 1)
					        {
					            if ( input.LA(1) == EQUALS_OP || input.LA(1) == GREATER_THAN_OP ) 
					            {
					                // The second token is consumed directly as a set match;
					                // clearing errorRecovery and failed is how a successful match
					                // is recorded.
					                input.Consume();
					                state.errorRecovery = false;
					                state.failed = false;
					            }
					            else 
					            {
					                if (state.backtracking > 0) {state.failed = true; return exp;}
					                MismatchedSetException mse = new MismatchedSetException(null,input);
					                throw mse;
					            }
					        }

					        PushFollow(Follow._compound_expression_in_tail_expression_clause46751);
					        comp = compound_expression();
					        PopFollow();
					        if (state.failed) return exp;
					        if ( (state.backtracking == 0) )
					        {
					           MergePlSqlExpressionDetails(ref exp, comp != null ? comp.expLinks : null); 
					           SetExpressionTypeLinkToBoolean(exp);
					        }
					        }
					        break;
					    case 4 :
					        {
					        Match(input,GREATER_THAN_OR_EQUALS_OP,Follow._GREATER_THAN_OR_EQUALS_OP_in_tail_expression_clause46762); if (state.failed) return exp;
					        PushFollow(Follow._compound_expression_in_tail_expression_clause46768);
					        comp = compound_expression();
					        PopFollow();
					        if (state.failed) return exp;
					        if ( (state.backtracking == 0) )
					        {
					           MergePlSqlExpressionDetails(ref exp, comp != null ? comp.expLinks : null); 
					           SetExpressionTypeLinkToBoolean(exp);
					        }
					        }
					        break;
					    case 5 :
					        {
					        Match(input,GREATER_THAN_OP,Follow._GREATER_THAN_OP_in_tail_expression_clause46778); if (state.failed) return exp;

					        // A greater-than may be followed by a separate equals token, covering
					        // greater-or-equal written as two tokens.
					        int alt539 = 2;
					        if ( input.LA(1) == EQUALS_OP )
					        {
					            alt539 = 1;
					        }

					        if (alt539 == 1)
					        {
					            Match(input,EQUALS_OP,Follow._EQUALS_OP_in_tail_expression_clause46780); if (state.failed) return exp;
					        }

					        PushFollow(Follow._compound_expression_in_tail_expression_clause46787);
					        comp = compound_expression();
					        PopFollow();
					        if (state.failed) return exp;
					        if ( (state.backtracking == 0) )
					        {
					           MergePlSqlExpressionDetails(ref exp, comp != null ? comp.expLinks : null); 
					           SetExpressionTypeLinkToBoolean(exp);
					        }
					        }
					        break;
					    case 6 :
					        {
					        Match(input,NOT_EQUAL_OP,Follow._NOT_EQUAL_OP_in_tail_expression_clause46799); if (state.failed) return exp;
					        PushFollow(Follow._compound_expression_in_tail_expression_clause46805);
					        comp = compound_expression();
					        PopFollow();
					        if (state.failed) return exp;
					        if ( (state.backtracking == 0) )
					        {
					           MergePlSqlExpressionDetails(ref exp, comp != null ? comp.expLinks : null); 
					           SetExpressionTypeLinkToBoolean(exp);
					        }
					        }
					        break;
					    case 7 :
					        {
					        // "!" and "=" arrive as two tokens and together form not-equal; both
					        // must be present in that order.
					        Match(input,EXCLAMATION_OPERATOR_PART,Follow._EXCLAMATION_OPERATOR_PART_in_tail_expression_clause46816); if (state.failed) return exp;
					        Match(input,EQUALS_OP,Follow._EQUALS_OP_in_tail_expression_clause46818); if (state.failed) return exp;
					        PushFollow(Follow._compound_expression_in_tail_expression_clause46824);
					        comp = compound_expression();
					        PopFollow();
					        if (state.failed) return exp;
					        if ( (state.backtracking == 0) )
					        {
					           MergePlSqlExpressionDetails(ref exp, comp != null ? comp.expLinks : null); 
					           SetExpressionTypeLinkToBoolean(exp);
					        }
					        }
					        break;
					    case 8 :
					        {
					        // "^" and "=" likewise form the alternative not-equal spelling from
					        // two tokens.
					        Match(input,CARRET_OPERATOR_PART,Follow._CARRET_OPERATOR_PART_in_tail_expression_clause46834); if (state.failed) return exp;
					        Match(input,EQUALS_OP,Follow._EQUALS_OP_in_tail_expression_clause46836); if (state.failed) return exp;
					        PushFollow(Follow._compound_expression_in_tail_expression_clause46842);
					        comp = compound_expression();
					        PopFollow();
					        if (state.failed) return exp;
					        if ( (state.backtracking == 0) )
					        {
					           MergePlSqlExpressionDetails(ref exp, comp != null ? comp.expLinks : null); 
					           SetExpressionTypeLinkToBoolean(exp);
					        }
					        }
					        break;
					    }

					    // Comparisons chain, so "a = b < c" runs twice, merging the details of
					    // both right operands.
					    cnt537++;
					}
					}
					break;
				case 9 :
					{
					// Affirmative IN, BETWEEN and LIKE; unlike the loops above, this alternative
					// runs exactly once.
					int alt533 = 3;
					int LA533_0 = input.LA(1);

					if ( (LA533_0 == SQL92_RESERVED_IN) )
					{
					    alt533 = 1;
					}
					else if ( (LA533_0 == SQL92_RESERVED_BETWEEN) )
					{
					    alt533 = 2;
					}
					else if ( (LA533_0 == SQL92_RESERVED_LIKE) )
					{
					    alt533 = 3;
					}
					else if ( (LA533_0 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("like4") || input.LT(1).getText().equalsIgnoreCase("like2") || input.LT(1).getText().equalsIgnoreCase("likec"))) )
					{
					    alt533 = 3;
					}
					else
					{
					    if (state.backtracking > 0) {state.failed = true; return exp;}
					    NoViableAltException nvae = new NoViableAltException("", 1811, 0, input);
					    throw nvae;
					}

					switch (alt533) 
					{
					    case 1 :
					        {
					        PushFollow(Follow._in_key_in_tail_expression_clause46871);
					        in_key();
					        PopFollow();
					        if (state.failed) return exp;
					        PushFollow(Follow._in_elements_in_tail_expression_clause46877);
					        i = in_elements();

					        PopFollow();
					        if (state.failed) return exp;
					        if ( (state.backtracking == 0) )
					        {
					           MergePlSqlExpressionDetails(ref exp, i != null ? i.expLinks : null); 
					        }
					        }
					        break;
					    case 2 :
					        {
					        PushFollow(Follow._between_key_in_tail_expression_clause46894);
					        between_key();
					        PopFollow();
					        if (state.failed) return exp;
					        PushFollow(Follow._between_elements_in_tail_expression_clause46900);
					        b = between_elements();

					        PopFollow();
					        if (state.failed) return exp;
					        if ( (state.backtracking == 0) )
					        {
					           MergePlSqlExpressionDetails(ref exp, b != null ? b.expLinks : null); 
					        }
					        }
					        break;
					    case 3 :
					        {
					        PushFollow(Follow._like_type_in_tail_expression_clause46917);
					        like_type();
					        PopFollow();
					        if (state.failed) return exp;
					        PushFollow(Follow._concatenation_in_tail_expression_clause46923);
					        c1 = concatenation();

					        PopFollow();
					        if (state.failed) return exp;
					        if ( (state.backtracking == 0) )
					        {
					           MergePlSqlExpressionDetails(ref exp, c1 != null ? c1.expLinks : null); 
					        }

					        int alt534 = 2;
					        switch ( input.LA( 1 ) )
					        {
					            case REGULAR_ID:
					            	{
					                alt534 = 1;
					                }
					                break;
					        }

					        switch (alt534) 
					        {
					            case 1 : 
					                {
					                PushFollow(Follow._like_escape_part_in_tail_expression_clause46939);
					                // The escape part is optional and detected only by a following
					                // REGULAR_ID, exactly as in the negated form.
					                like_escape_part2 = like_escape_part();

					                PopFollow();
					                if (state.failed) return exp;
					                if ( (state.backtracking == 0) )
					                {
					                   MergePlSqlExpressionDetails(ref exp, like_escape_part2 != null ? like_escape_part2.expLinks : null); 
					                }
					                }
					                break;
					        }
					        }
					        break;
					}

					// Marks exp boolean once, after whichever of IN, BETWEEN or LIKE was parsed.
					if ( (state.backtracking == 0) )
					{
					   SetExpressionTypeLinkToBoolean(exp); 
					}
					}
					break;
				case 10 :
					{
					// Concatenation chain: each || is followed by an operand at additive
					// precedence, so "a || b + c" takes "b + c" as one operand.
					int cnt535 = 0;
					while ( true )
					{
					    int alt535 = 2;
					    if ( input.LA(1) == VERTICAL_BAR )
					    {
					        alt535 = 1;
					    }

					    if (alt535 != 1)
					    {
					        if (cnt535 >= 1) break;
					        if (state.backtracking > 0) {state.failed = true; return exp;}
					        EarlyExitException eee535 = new EarlyExitException( 1812, input );
					        throw eee535;
					    }

					    PushFollow(Follow._concatenation_op_in_tail_expression_clause46974);
					    concatenation_op();
					    PopFollow();
					    if (state.failed) return exp;
					    PushFollow(Follow._additive_expression_in_tail_expression_clause46980);
					    con = additive_expression();

					    PopFollow();
					    if (state.failed) return exp;
					    if ( (state.backtracking == 0) )
					    {
					       // The operand's details are merged into the accumulator; the operator
					       // itself contributes nothing.
					       MergePlSqlExpressionDetails(ref exp, con != null ? con.expLinks : null);
					       expLinks.Add(con != null ? con.expLinks : null);
					    }

					    cnt535++;
					}
					}
					break;
				case 11 :
					{
					// Additive chain: for "a + b - c" two iterations run, each consuming the sign
					// and parsing a multiply_expression.
					int cnt536 = 0;
					while ( true )
					{
					    int alt536 = 2;
					    if ( input.LA(1) == MINUS_SIGN || input.LA(1) == PLUS_SIGN )
					    {
					        alt536 = 1;
					    }

					    if (alt536 != 1)
					    {
					        if (cnt536 >= 1) break;
					        if (state.backtracking > 0) {state.failed = true; return exp;}
					        EarlyExitException eee536 = new EarlyExitException( 1813, input );
					        throw eee536;
					    }

					    // The sign is consumed as a set match; which sign it was is not recorded,
					    // only the operand's details are merged.
					    if ( input.LA(1) == MINUS_SIGN || input.LA(1) == PLUS_SIGN ) 
					    {
					        input.Consume();
					        state.errorRecovery = false;
					        state.failed = false;
					    }
					    else 
					    {
					        if (state.backtracking > 0) {state.failed = true; return exp;}
					        MismatchedSetException mse = new MismatchedSetException(null,input);
					        throw mse;
					    }

					    PushFollow(Follow._multiply_expression_in_tail_expression_clause47012);
					    // Parsing the right operand at multiply precedence keeps "a + b * c"
					    // grouped as a + (b * c).
					    mul = multiply_expression();

					    PopFollow();
					    if (state.failed) return exp;
					    if ( (state.backtracking == 0) )
					    {
					       MergePlSqlExpressionDetails(ref exp, mul != null ? mul.expLinks : null);
					       expLinks.Add(mul != null ? mul.expLinks : null);
					    }

					    cnt536++;
					}
					}
					break;
				case 12 :
					{
					// Repeats while either date-time predicate holds; each helper returns its own
					// PlSqlExpressionDetails, which is merged directly, and the loop ends at the
					// first token neither predicate accepts.
					while ( true )
					{
					    if ( EvaluatePredicate(solidus_dateTimeExpressionPredicate) )
					    {
					        PlSqlExpressionDetails dateTimeExp = solidusdateTimeExpression();
					        MergePlSqlExpressionDetails(ref exp, dateTimeExp);
					    }
					    else if ( EvaluatePredicate(astrisk_mode_dateTimeExpressionPredicate) )
					    {
					        PlSqlExpressionDetails dateTimeExp1 = astriskdateTimeExpression();
					        MergePlSqlExpressionDetails(ref exp, dateTimeExp1);
					    }
					    else
					    {
					        break;
					    }
					}
					}
					break;
				case 13 :
					{
					// Separates AT LOCAL, AT TIME ZONE name and an interval qualifier using up to
					// three tokens of lookahead.
					int alt540 = 3;
					int LA540_0 = input.LA(1);

					if ( (LA540_0 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("year") || input.LT(1).getText().equalsIgnoreCase("day") || input.LT(1).getText().equalsIgnoreCase("at"))) )
					{
					    // The second token decides the structure: another identifier leads to the
					    // deeper AT checks, while EOF, a parenthesis or TO after YEAR or DAY means
					    // an interval qualifier.
					    int LA540_1 = input.LA(2);

					    if ( (LA540_1 == REGULAR_ID) )
					    {
					        int LA540_2 = input.LA(3);

					        if ( ((EvaluatePredicate(synpred328_PLSQLALLV1_fragment) && EvaluatePredicate(synpred328_PLSQLALLV1_fragment) && input.LT(1).getText().equalsIgnoreCase("at"))) )
					        {
					            alt540 = 1;
					        }
					        else if ( (LA540_2 == REGULAR_ID && (EvaluatePredicate(synpred329_PLSQLALLV1_fragment) && EvaluatePredicate(synpred329_PLSQLALLV1_fragment) && input.LT(1).getText().equalsIgnoreCase("at"))) )
					        {
					            alt540 = 2;
					        }
					        else
					        {
					            if (state.backtracking > 0) {state.failed = true; return exp;}
					            NoViableAltException nvae = new NoViableAltException("", 1814, 2, input);
					            throw nvae;
					        }
					    }
					    else if ( ((LA540_1 == EOF || LA540_1 == LEFT_PAREN || LA540_1 == SQL92_RESERVED_TO) && (input.LT(1).getText().equalsIgnoreCase("year") || input.LT(1).getText().equalsIgnoreCase("day"))) )
					    {
					        // For example "DAY TO SECOND" or "YEAR(2) TO MONTH" reach alternative
					        // 3 and are parsed by interval_expression.
					        alt540 = 3;
					    }
					    else
					    {
					        if (state.backtracking > 0) {state.failed = true; return exp;}
					        NoViableAltException nvae = new NoViableAltException("", 1814, 1, input);
					        throw nvae;
					    }
					}
					else
					{
					    if (state.backtracking > 0) {state.failed = true; return exp;}
					    NoViableAltException nvae = new NoViableAltException("", 1814, 0, input);
					    throw nvae;
					}

					switch (alt540) 
					{
					case 1 :
						{
						// AT LOCAL is two keywords and contributes no details to exp.
						PushFollow(Follow._at_key_in_tail_expression_clause47049);
						at_key();
						PopFollow();
						if (state.failed) return exp;
						PushFollow(Follow._local_key_in_tail_expression_clause47051);
						local_key();
						PopFollow();
						if (state.failed) return exp;
						}
						break;
					case 2 :
						{
						PushFollow(Follow._at_key_in_tail_expression_clause47065);
						at_key();
						PopFollow();
						if (state.failed) return exp;
						PushFollow(Follow._time_key_in_tail_expression_clause47067);
						time_key();
						PopFollow();
						if (state.failed) return exp;
						PushFollow(Follow._zone_key_in_tail_expression_clause47069);
						zone_key();
						PopFollow();
						if (state.failed) return exp;
						// The time zone name is parsed as an object name so its tokens are
						// consumed, but its result is not merged into exp.
						PushFollow(Follow._object_name_in_tail_expression_clause47071);
						object_name();
						PopFollow();
						if (state.failed) return exp;
						}
						break;
					case 3 :
						{
						PushFollow(Follow._interval_expression_in_tail_expression_clause47089);
						// Only the interval form merges details, since its expression may contain
						// references.
						interval_exp = interval_expression();

						PopFollow();
						if (state.failed) return exp;
						if ( (state.backtracking == 0) )
						{
						   MergePlSqlExpressionDetails(ref exp, interval_exp != null ? interval_exp.expLinks : null); 
						}
						}
						break;
					}
					}
					break;
				case 14 :
					{
					// The model element must be enclosed in square brackets; its details are
					// merged before the closing bracket is matched.
					Match(input,LEFT_BRACKET,Follow._LEFT_BRACKET_in_tail_expression_clause47103); if (state.failed) return exp;
					PushFollow(Follow._model_expression_element_in_tail_expression_clause47109);
					model_exp = model_expression_element();

					PopFollow();
					if (state.failed) return exp;
					if ( state.backtracking == 0 ) {MergePlSqlExpressionDetails(ref exp, model_exp != null ? model_exp.expLinks : null);}
					Match(input,RIGHT_BRACKET,Follow._RIGHT_BRACKET_in_tail_expression_clause47120); if (state.failed) return exp;
					}
					break;
				}
			}
			catch (RecognitionException re)
			{
				// Outside backtracking, recognition errors end up here: the error is reported,
				// input is resynchronised by Recover, and exp is returned with whatever had been
				// merged before the error.
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				// do for sure before leaving
				LeaveRule("tail_expression_clause", 827);
			}
			// Reached after a normal parse or a recovered error; early failure returns inside the
			// body bypass it but still pass through the finally block.
			return exp;

		}
	}
}
