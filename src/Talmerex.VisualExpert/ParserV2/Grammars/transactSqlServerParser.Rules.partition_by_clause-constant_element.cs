/*
 * Recursive-descent rules, built on the ANTLR runtime, for part of a T-SQL grammar: PARTITION BY
 * column lists, wrappers around table and object names, ORDER BY items, identifiers and literals,
 * plus speculative predicate fragments, a special-state handler for one prediction DFA, and
 * helpers that turn parsed tables and columns into links. Each rule pairs EnterRule with LeaveRule
 * in a finally block and wraps each sub-rule call in PushFollow/PopFollow so that error recovery
 * knows which tokens may follow. While backtracking, a failed match sets state.failed and the rule
 * returns at once instead of throwing, and EvaluatePredicate relies on that to test a fragment and
 * then rewind the input. The link helpers share sourceItem, which the enter callbacks set, and
 * they add to dictionaries on MyApplication that collect references across calls, so MyApplication
 * must be set before any of them run.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using System;
using System.Collections.Generic;
using System.Linq;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common;

public partial class transactSqlServerParser : BaseParser
{
// $ANTLR start "partition_by_clause"
// partition_by_clause : PARTITION BY column_name ( ',' column_name )* ;
[GrammarRule("partition_by_clause")]
private void partition_by_clause()
{   
    // Because LeaveRule sits in the finally block, every entry is paired with a leave, even on the
    // early returns after state.failed and after a caught RecognitionException.
    EnterRule("partition_by_clause", 93);

    try 
    {
    	// PARTITION BY column_name ( ',' column_name )*
    	Match(input,PARTITION,Follow._PARTITION_in_partition_by_clause6531); if (state.failed) return;
    	Match(input,BY,Follow._BY_in_partition_by_clause6533); if (state.failed) return;
    	// The follow set pushed here tells recovery inside column_name which tokens may legally
    	// come next, and PopFollow removes it once the sub-rule returns.
    	PushFollow(Follow._column_name_in_partition_by_clause6537);
    	column_name();
    	PopFollow();

    	// A failed sub-rule only leaves state.failed set while backtracking, and returning at once
    	// lets the enclosing predicate see the failure without any further tokens being consumed.
    	if (state.failed) return;
    	// ( ',' column_name )*
    	while (true)
    	{
    	    // The loop decides on one token of lookahead: a Comma selects alternative 1, another
    	    // column, and anything else ends the list. For "PARTITION BY a, b ORDER", the
    	    // lookahead after a is Comma, so ", b" is matched, and the next lookahead ORDER breaks
    	    // the loop.
    	    int alt9 = 2;
    	    int LA9_0 = input.LA(1);

    	    if (LA9_0 == Comma)
    	    {
    	        alt9 = 1;
    	    }

    	    if (alt9 != 1)
    	        break;

    	    // ',' column_name
    	    Match(input,Comma,Follow._Comma_in_partition_by_clause6540); if (state.failed) return;
    	    PushFollow(Follow._column_name_in_partition_by_clause6542);
    	    column_name();
    	    PopFollow();

    	    if (state.failed) return;
    	}
    }

    catch (RecognitionException e) 
    {
        // The error is reported and Recover skips tokens until one fits the follow sets, so the
        // rule returns normally and parsing goes on instead of the exception reaching the caller.
        ReportError(e);
        Recover(input, e);
    }
    finally
    {
        LeaveRule("partition_by_clause", 93);
    }
}
// $ANTLR end "partition_by_clause"

// $ANTLR start "object_name"
// object_name returns [IToken image] : table_name ;
[GrammarRule("object_name")]
private Antlr.Runtime.ParserRuleReturnScope<IToken> object_name()
{
	EnterRule("object_name", 94);
	// Start is the first token of the name and Stop, set after table_name succeeds, is the last
	// token consumed, so the scope covers the whole possibly dotted name; on a speculative failure
	// Stop is left unset.
	Antlr.Runtime.ParserRuleReturnScope<IToken> image = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
	image.Start = input.LT(1);

	try
	{
		// table_name
		PushFollow(Follow._table_name_in_object_name6581);
		table_name();
		PopFollow();

		if (state.failed) return image;
		image.Stop = input.LT(-1);
	}

	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input, re);
	}
	finally
	{
		LeaveRule("object_name", 94);
	}
	return image;

}
// $ANTLR end "object_name"

// $ANTLR start "server_name"
// server_name : object_name ;
[GrammarRule("server_name")]
private void server_name()
{
	EnterRule("server_name", 95);

	try
	{
		// object_name
		PushFollow(Follow._object_name_in_server_name6597);
		// The return scope from object_name is discarded, so this rule only checks and consumes
		// the name.
		object_name();
		PopFollow();

		if (state.failed) return ;
	}

	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input, re);
	}
	finally
	{
		LeaveRule("server_name", 95);
	}
}
// $ANTLR end "server_name"

// $ANTLR start "database_name"
// database_name : object_name ;
[GrammarRule("database_name")]
private void database_name()
{
	EnterRule("database_name", 96);

	try
	{
		// object_name
		PushFollow(Follow._object_name_in_database_name6606);
		// As in server_name, only the tokens are consumed and the scope is dropped.
		object_name();
		PopFollow();

		if (state.failed) return ;
	}

	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input, re);
	}
	finally
	{
		LeaveRule("database_name", 96);
	}
}
// $ANTLR end "database_name"

// $ANTLR start "table_or_view_name"
// table_or_view_name returns [IToken image] : table_name ;
[GrammarRule("table_or_view_name")]
private Antlr.Runtime.ParserRuleReturnScope<IToken> table_or_view_name()
{
	EnterRule("table_or_view_name", 97);
	// Works like object_name but calls table_name directly, so Start and Stop cover the same
	// tokens.
	Antlr.Runtime.ParserRuleReturnScope<IToken> image = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
	image.Start = input.LT(1);

	try
	{
		// table_name
		PushFollow(Follow._table_name_in_table_or_view_name6615);
		table_name();
		PopFollow();

		if (state.failed) return image;
		image.Stop = input.LT(-1);
	}

	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input, re);
	}
	finally
	{
		LeaveRule("table_or_view_name", 97);
	}
	return image;

}
// $ANTLR end "table_or_view_name"

// $ANTLR start "objectID"
// objectID : object_name ;
[GrammarRule("objectID")]
private void objectID()
{
	EnterRule("objectID", 98);

	try
	{
		// object_name
		PushFollow(Follow._object_name_in_objectID6627);
		object_name();
		PopFollow();

		if (state.failed) return ;
	}

	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input, re);
	}
	finally
	{
		LeaveRule("objectID", 98);
	}
}
// $ANTLR end "objectID"

// $ANTLR start "view_name"
// view_name returns [IToken image] : object_name ;
[GrammarRule("view_name")]
private Antlr.Runtime.ParserRuleReturnScope<IToken> view_name()
{
	EnterRule("view_name", 99);
	Antlr.Runtime.ParserRuleReturnScope<IToken> image = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
	image.Start = input.LT(1);

	try
	{
		// object_name
		PushFollow(Follow._object_name_in_view_name6637);
		// This goes through object_name, so two nested rules compute Start and Stop over the same
		// span of tokens.
		object_name();
		PopFollow();

		if (state.failed) return image;
		image.Stop = input.LT(-1);
	}

	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input, re);
	}
	finally
	{
		LeaveRule("view_name", 99);
	}
	return image;

}
// $ANTLR end "view_name"

// $ANTLR start "order_by_detail"
// order_by_detail returns [List<List<IToken>> expressionTokens] : order_by_expression ( COLLATE collation_name )? ( ASC | DESC )? ;
[GrammarRule("order_by_detail")]
private List<List<IToken>> order_by_detail()
{
	EnterRule("order_by_detail", 100);
	// Stays null when the rule fails early or runs while backtracking, so callers must handle a
	// null result.
	List<List<IToken>> expressionTokens = null;

	List<List<IToken>> order_by_expression2402 = default(List<List<IToken>>);

	try
	{
		// order_by_expression ( COLLATE collation_name )? ( ASC | DESC )?
		PushFollow(Follow._order_by_expression_in_order_by_detail6660);
		order_by_expression2402=order_by_expression();
		PopFollow();

		if (state.failed) return expressionTokens;
		// The result is taken only when backtracking is zero, so speculative parses produce no
		// token lists.
		if (state.backtracking == 0)
		{
		    		expressionTokens = order_by_expression2402;
		}
		// The COLLATE suffix is optional: alternative 2 means skip it, and only a COLLATE
		// lookahead switches to alternative 1.
		int alt31 = 2;
		int LA31_0 = input.LA(1);

		if (LA31_0 == COLLATE)
		{
		    alt31 = 1;
		}
		switch (alt31) 
		{
		    case 1 :
		        // COLLATE collation_name
		        {
		        Match(input,COLLATE,Follow._COLLATE_in_order_by_detail6665); if (state.failed) return expressionTokens;
		        PushFollow(Follow._collation_name_in_order_by_detail6667);
		        collation_name();
		        PopFollow();

		        if (state.failed) return expressionTokens;

		        }
		        break;

		}

		int alt32 = 2;
		int LA32_0 = input.LA(1);

		// For "price DESC", the expression consumes price, the lookahead DESC is not COLLATE so
		// the collation is skipped, and here DESC selects alternative 1, which consumes it.
		if ((LA32_0 == ASC || LA32_0 == DESC))
		{
		    alt32 = 1;
		}
		switch (alt32) 
		{
		    case 1 :
		        // ASC | DESC
		        {
		        if (input.LA(1) == ASC || input.LA(1) == DESC)
		        {
		            // Consuming the direction token clears errorRecovery so that later errors are
		            // reported again, and it clears failed as well.
		            input.Consume();
		            state.errorRecovery = false;
		            state.failed = false;
		        }
		        else
		        {
		            if (state.backtracking > 0) {state.failed = true; return expressionTokens;}
		            MismatchedSetException mse = new MismatchedSetException(null, input);
		            throw mse;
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
	finally
	{
		LeaveRule("order_by_detail", 100);
	}
	return expressionTokens;

}
// $ANTLR end "order_by_detail"

// $ANTLR start "order_by_expression"
// order_by_expression returns [List<List<IToken>> expressionTokens] : expression ;
[GrammarRule("order_by_expression")]
private List<List<IToken>> order_by_expression()
{
	EnterRule("order_by_expression", 101);
	List<List<IToken>> expressionTokens = null;

	List<List<IToken>> expression2403 = default(List<List<IToken>>);

	try
	{
		// expression
		PushFollow(Follow._expression_in_order_by_expression6698);
		// The expression's token lists are passed through unchanged, so ORDER BY items report the
		// same tokens that expression collects.
		expression2403=expression();
		PopFollow();

		if (state.failed) return expressionTokens;
		if (state.backtracking == 0)
		{
		    		expressionTokens = expression2403;
		}
	}

	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input, re);
	}
	finally
	{
		LeaveRule("order_by_expression", 101);
	}
	return expressionTokens;

}
// $ANTLR end "order_by_expression"

// $ANTLR start "column_position"
// column_position : unsigned_numeric_literal ;
[GrammarRule("column_position")]
private void column_position()
{
	EnterRule("column_position", 102);

	try
	{
		// unsigned_numeric_literal
		PushFollow(Follow._unsigned_numeric_literal_in_column_position6711);
		// Only unsigned numeric tokens are accepted, so a token typed Signed_Float, Signed_Integer
		// or Signed_Large_Integer fails here.
		unsigned_numeric_literal();
		PopFollow();

		if (state.failed) return ;
	}

	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input, re);
	}
	finally
	{
		LeaveRule("column_position", 102);
	}
}
// $ANTLR end "column_position"

// $ANTLR start "identifier"
// identifier : ( Colon )? Regular_Identifier | MAX ;
[GrammarRule("identifier")]
private void identifier()
{
	EnterRule("identifier", 103);

	try
	{
		// ( Colon )? Regular_Identifier | MAX
		int alt34 = 2;
		int LA34_0 = input.LA(1);

		// Colon and Regular_Identifier both start alternative 1 because the colon is optional, and
		// MAX is alternative 2; any other token fails silently while backtracking and otherwise
		// throws NoViableAltException.
		if ((LA34_0 == Colon || LA34_0 == Regular_Identifier))
		{
		    alt34 = 1;
		}
		else if ((LA34_0 == MAX))
		{
		    alt34 = 2;
		}
		else 
		{
		    if (state.backtracking > 0) {state.failed = true; return ;}
		    NoViableAltException nvae = new NoViableAltException("", Right_Arrow, 0, input);

		    throw nvae;
		}
		switch (alt34) 
		{
		    case 1 :
		        // ( Colon )? Regular_Identifier
		        {
		        // For ":name", the Colon is matched first and then Regular_Identifier; for "name",
		        // the optional Colon is skipped.
		        int alt33 = 2;
		        int LA33_0 = input.LA(1);

		        if ((LA33_0 == Colon))
		        {
		            alt33 = 1;
		        }
		        switch (alt33) 
		        {
		            case 1 :
		                // Colon
		                {
		                Match(input,Colon,Follow._Colon_in_identifier6745); if (state.failed) return ;

		                }
		                break;

		        }

		        Match(input,Regular_Identifier,Follow._Regular_Identifier_in_identifier6748); if (state.failed) return ;

		        }
		        break;
		    case 2 :
		        // MAX
		        {
		        Match(input,MAX,Follow._MAX_in_identifier6752); if (state.failed) return ;

		        }
		        break;

		}

	}

	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input, re);
	}
	finally
	{
		LeaveRule("identifier", 103);
	}
}
// $ANTLR end "identifier"

// $ANTLR start "string_literal"
// string_literal : ( Character_String_Literal | National_Character_String_Literal | Bit_String_Literal | Hex_String_Literal | boolean_literal );
[GrammarRule("string_literal")]
private void string_literal()
{
	EnterRule("string_literal", 104);

	try
	{
		int alt35 = 5;
		// The choice is made on one token of lookahead; TRUE, FALSE and UNKNOWN all go to
		// alternative 5, which leaves the match to boolean_literal.
		switch (input.LA(1)) 
		{
		case Character_String_Literal:
			{
		    alt35 = 1;
		    }
		    break;
		case National_Character_String_Literal:
			{
		    alt35 = 2;
		    }
		    break;
		case Bit_String_Literal:
			{
		    alt35 = 3;
		    }
		    break;
		case Hex_String_Literal:
			{
		    alt35 = 4;
		    }
		    break;
		case FALSE:
		case TRUE:
		case UNKNOWN:
			{
		    alt35 = 5;
		    }
		    break;
			default:
		        if (state.backtracking > 0) {state.failed = true; return ;}
		        NoViableAltException nvae = new NoViableAltException("", Right_Brace, 0, input);

		        throw nvae;
		}

		switch (alt35) 
		{
		    case 1 :
		        // Character_String_Literal
		        {
		        Match(input,Character_String_Literal,Follow._Character_String_Literal_in_string_literal6762); if (state.failed) return ;

		        }
		        break;
		    case 2 :
		        // National_Character_String_Literal
		        {
		        Match(input,National_Character_String_Literal,Follow._National_Character_String_Literal_in_string_literal6767); if (state.failed) return ;

		        }
		        break;
		    case 3 :
		        // Bit_String_Literal
		        {
		        Match(input,Bit_String_Literal,Follow._Bit_String_Literal_in_string_literal6772); if (state.failed) return ;

		        }
		        break;
		    case 4 :
		        // Hex_String_Literal
		        {
		        Match(input,Hex_String_Literal,Follow._Hex_String_Literal_in_string_literal6777); if (state.failed) return ;

		        }
		        break;
		    case 5 :
		        // boolean_literal
		        {
		        PushFollow(Follow._boolean_literal_in_string_literal6782);
		        boolean_literal();
		        PopFollow();

		        if (state.failed) return ;

		        }
		        break;

		}

	}

	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input, re);
	}
	finally
	{
		LeaveRule("string_literal", 104);
	}
}
// $ANTLR end "string_literal"

// $ANTLR start "boolean_literal"
// boolean_literal : ( TRUE | FALSE | UNKNOWN );
[GrammarRule("boolean_literal")]
private void boolean_literal()
{
	EnterRule("boolean_literal", 105);

	try
	{
		// A set match consumes whichever of the three tokens is present, without calling Match.
		if (input.LA(1) == FALSE || input.LA(1) == TRUE || input.LA(1) == UNKNOWN)
		{
		    input.Consume();
		    state.errorRecovery = false;
		    state.failed = false;
		}
		else
		{
		    if (state.backtracking > 0) {state.failed = true; return ;}
		    MismatchedSetException mse = new MismatchedSetException(null, input);
		    throw mse;
		}
	}

	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input, re);
	}
	finally
	{
		LeaveRule("boolean_literal", 105);
	}
}
// $ANTLR end "boolean_literal"

// $ANTLR start "signed_numeric_literal"
// signed_numeric_literal : ( Signed_Float | Signed_Integer | Signed_Large_Integer );
[GrammarRule("signed_numeric_literal")]
private void signed_numeric_literal()
{
	EnterRule("signed_numeric_literal", 106);

	try
	{
		// The range test accepts every token type from Signed_Float to Signed_Large_Integer
		// inclusive, so it covers the three listed tokens only while their type numbers stay
		// contiguous.
		if ((input.LA(1) >= Signed_Float && input.LA(1) <= Signed_Large_Integer))
		{
		    input.Consume();
		    state.errorRecovery = false;
		    state.failed = false;
		}
		else
		{
		    if (state.backtracking > 0) {state.failed = true; return ;}
		    MismatchedSetException mse = new MismatchedSetException(null, input);
		    throw mse;
		}
	}

	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input, re);
	}
	finally
	{
		LeaveRule("signed_numeric_literal", 106);
	}
}
// $ANTLR end "signed_numeric_literal"

// $ANTLR start "unsigned_numeric_literal"
// unsigned_numeric_literal : ( Unsigned_Float | Unsigned_Integer | Unsigned_Large_Integer );
[GrammarRule("unsigned_numeric_literal")]
private void unsigned_numeric_literal()
{
	EnterRule("unsigned_numeric_literal", 107);

	try
	{
		if ((input.LA(1) >= Unsigned_Float && input.LA(1) <= Unsigned_Large_Integer))
		{
		    input.Consume();
		    state.errorRecovery = false;
		    state.failed = false;
		}
		else
		{
		    if (state.backtracking > 0) {state.failed = true; return ;}
		    MismatchedSetException mse = new MismatchedSetException(null, input);
		    throw mse;
		}
	}

	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input, re);
	}
	finally
	{
		LeaveRule("unsigned_numeric_literal", 107);
	}
}
// $ANTLR end "unsigned_numeric_literal"

// $ANTLR start "numeric_literal"
// numeric_literal : ( signed_numeric_literal | unsigned_numeric_literal );
[GrammarRule("numeric_literal")]
private void numeric_literal()
{
	EnterRule("numeric_literal", 108);

	try
	{
		int alt36 = 2;
		int LA36_0 = input.LA(1);

		// The same two ranges as the sub-rules pick the alternative, so the prediction and the set
		// match inside each sub-rule agree.
		if (((LA36_0 >= Signed_Float && LA36_0 <= Signed_Large_Integer)))
		{
		    alt36 = 1;
		}
		else if (((LA36_0 >= Unsigned_Float && LA36_0 <= Unsigned_Large_Integer)))
		{
		    alt36 = 2;
		}
		else 
		{
		    if (state.backtracking > 0) {state.failed = true; return ;}
		    NoViableAltException nvae = new NoViableAltException("", Right_Bracket, 0, input);

		    throw nvae;
		}
		switch (alt36) 
		{
		    case 1 :
		        // signed_numeric_literal
		        {
		        PushFollow(Follow._signed_numeric_literal_in_numeric_literal6860);
		        signed_numeric_literal();
		        PopFollow();

		        if (state.failed) return ;

		        }
		        break;
		    case 2 :
		        // unsigned_numeric_literal
		        {
		        PushFollow(Follow._unsigned_numeric_literal_in_numeric_literal6864);
		        unsigned_numeric_literal();
		        PopFollow();

		        if (state.failed) return ;

		        }
		        break;

		}

	}

	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input, re);
	}
	finally
	{
		LeaveRule("numeric_literal", 108);
	}
}
// $ANTLR end "numeric_literal"

// $ANTLR start "literal"
// literal : ( numeric_literal | string_literal | NULL );
[GrammarRule("literal")]
private void literal()
{
	EnterRule("literal", 109);

	try
	{
		int alt37 = 3;
		// Numeric and string tokens are sent to their sub-rules, while NULL is matched directly
		// here.
		switch (input.LA(1)) 
		{
		case Unsigned_Integer:
		case Unsigned_Float:
		case Unsigned_Large_Integer:
		case Signed_Integer:
		case Signed_Float:
		case Signed_Large_Integer:
			{
		    alt37 = 1;
		    }
		    break;
		case Character_String_Literal:
		case National_Character_String_Literal:
		case TRUE:
		case FALSE:
		case UNKNOWN:
		case Bit_String_Literal:
		case Hex_String_Literal:
			{
		    alt37 = 2;
		    }
		    break;
		case NULL:
			{
		    alt37 = 3;
		    }
		    break;
			default:
		        if (state.backtracking > 0) {state.failed = true; return ;}
		        NoViableAltException nvae = new NoViableAltException("", Right_Bracket_Trigraph, 0, input);

		        throw nvae;
		}

		switch (alt37) 
		{
		    case 1 :
		        // numeric_literal
		        {
		        PushFollow(Follow._numeric_literal_in_literal6875);
		        numeric_literal();
		        PopFollow();

		        if (state.failed) return ;

		        }
		        break;
		    case 2 :
		        // string_literal
		        {
		        PushFollow(Follow._string_literal_in_literal6880);
		        string_literal();
		        PopFollow();

		        if (state.failed) return ;

		        }
		        break;
		    case 3 :
		        // NULL
		        {
		        Match(input,NULL,Follow._NULL_in_literal6886); if (state.failed) return ;

		        }
		        break;

		}

	}

	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input, re);
	}
	finally
	{
		LeaveRule("literal", 109);
	}
}
// $ANTLR end "literal"

// $ANTLR start "constant_element"
// constant_element : literal ;
[GrammarRule("constant_element")]
private void constant_element()
{
	EnterRule("constant_element", 110);

	try
	{
		// literal
		PushFollow(Follow._literal_in_constant_element6903);
		// A plain wrapper: a constant element is any literal, with no extra checks.
		literal();
		PopFollow();

		if (state.failed) return ;
	}

	catch (RecognitionException re)
	{
		ReportError(re);
		Recover(input, re);
	}
	finally
	{
		LeaveRule("constant_element", 110);
	}
}
// $ANTLR end "constant_element"

// $ANTLR start synpred1_transactSqlServer_fragment
public void synpred1_transactSqlServer_fragment() {   
    // These fragments have no catch block, so any exception reaches EvaluatePredicate, and while
    // backtracking a mismatch only sets state.failed.
    EnterRule("synpred1_transactSqlServer_fragment", 111);
    try
    {
    // Left_Paren
    Match(input,Left_Paren,Follow._Left_Paren_in_synpred1_transactSqlServer2360); if (state.failed) return ;

    }
    finally { LeaveRule("synpred1_transactSqlServer_fragment", 111); }
}
// $ANTLR end synpred1_transactSqlServer_fragment

// $ANTLR start synpred2_transactSqlServer_fragment
public void synpred2_transactSqlServer_fragment() {   
    EnterRule("synpred2_transactSqlServer_fragment", 112);
    try
    {
    // Left_Paren
    Match(input,Left_Paren,Follow._Left_Paren_in_synpred2_transactSqlServer5978); if (state.failed) return ;

    }
    finally { LeaveRule("synpred2_transactSqlServer_fragment", 112); }
}
// $ANTLR end synpred2_transactSqlServer_fragment

// $ANTLR start synpred3_transactSqlServer_fragment
public void synpred3_transactSqlServer_fragment() {   
    EnterRule("synpred3_transactSqlServer_fragment", 113);
    try
    {
    // object_name Left_Paren
    PushFollow(Follow._object_name_in_synpred3_transactSqlServer6471);
    // Checks whether a name is followed directly by a Left_Paren; the name's return scope is not
    // used.
    object_name();
    PopFollow();

    if (state.failed) return ;
    Match(input,Left_Paren,Follow._Left_Paren_in_synpred3_transactSqlServer6473); if (state.failed) return ;

    }
    finally { LeaveRule("synpred3_transactSqlServer_fragment", 113); }
}
// $ANTLR end synpred3_transactSqlServer_fragment

private bool EvaluatePredicate(System.Action fragment)
{
    // Raises backtracking so that rules fail through state.failed instead of throwing, marks the
    // input, runs the fragment and then restores everything, so the caller's position never
    // changes. With synpred2 on a "(" lookahead it returns true; on any other token, false.
    bool success = false;

    state.backtracking++;
    int start = input.Mark();
    try
    {
        fragment();
    }
    catch (RecognitionException re)
    {
        // Exceptions are not expected here because backtracking suppresses throws; one that occurs
        // anyway is written to standard error, and the result then comes from state.failed.
        Console.Error.WriteLine("impossible: "+re);
    }
    success = !state.failed;
    // Rewinding to the mark undoes however many tokens the fragment consumed, and clearing failed
    // afterwards stops the speculative result from leaking into the real parse.
    input.Rewind(start);
    state.backtracking--;
    state.failed = false;
    return success;
}

#region Init
protected override void InitDFAs()
{
    base.InitDFAs();
    // dfa191 receives SpecialStateTransition191 as the handler for states whose next step depends
    // on a predicate.
    dfa191 = new DFA191(this, new SpecialStateTransitionHandler(SpecialStateTransition191));
}
private int SpecialStateTransition191(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
{
	ITokenStream input = (ITokenStream)_input;
	// The incoming state is saved because s is overwritten below and the exception needs the
	// original.
	int _s = s;
	switch ( s )
	{
	case 0: 
		int LA191_17 = input.LA(1);


		// The current index is saved, the input is rewound so the predicate is evaluated from the
		// marked position, and Seek then restores the saved index so the DFA continues from where
		// it was.
		int index191_17 = input.Index;
		input.Rewind();
		s = -1;
		// A successful synpred2 picks one successor state and a failed one picks state 2, and
		// either way the method returns before reaching the error path.
		if (EvaluatePredicate(synpred2_transactSqlServer_fragment))
		{
		    s = EXCEPT;
		}

		else
		{
		    s = 2;
		}


		input.Seek(index191_17);
		if ( s >= 0 ) return s;
		break;
	}
	// Any state without a handled case ends here: while backtracking it fails quietly with -1;
	// otherwise the DFA reports the error and the exception is thrown.
	if (state.backtracking > 0) {state.failed = true; return -1;}
	NoViableAltException nvae191 =
	    new NoViableAltException(dfa.Description, READPAST, _s, input);
	dfa.Error(nvae191);
	throw nvae191;
}
#endregion
    /// <summary>
    /// Holds the application-wide state that GetDefaultSourceItem and the link-storing helpers read
    /// and change, so it must be assigned before parsing reaches them.
    /// </summary>
    public Talmerex.VisualExpert.ParserManagerV2.SqlServerMainApplication MyApplication { get; set; }

    /// <summary>
    /// Each parser gets a new RecognizerSharedState, so its failure and backtracking flags are not
    /// shared with any other parser.
    /// </summary>
    public transactSqlServerParser(ITokenStream input, Talmerex.VisualExpert.Common.IVEProvider engine)
    	: base(input, new RecognizerSharedState(), engine) {
    }
    
    public Talmerex.VisualExpert.Common.Model.VEParserItemBase GetDefaultSourceItem()
    {
    	// The default file item is created once per application and registered under its ParserId,
    	// and later calls return the same object.
    	if (MyApplication.DefaultSourceItem == null)
    	{
        	MyApplication.DefaultSourceItem = ParserV2.Model.VESqlServerItem.CreateFileItem("SqlFile",  this.SourceCodeId);
			MyApplication.Application.Children.Add(MyApplication.DefaultSourceItem.ParserId, MyApplication.DefaultSourceItem);
		}
		
		return MyApplication.DefaultSourceItem;
    }
    
    
	/// <summary>
	/// Marks that parsing is inside a query and points new links at the default file item, because
	/// a bare query has no other owning object.
	/// </summary>
	private void OnSelectQueryEnter()
	{
		insideSelectQuery = true;
		SetLinksSource(GetDefaultSourceItem());
	}
	
	private void OnSelectQueryExit()
	{
		insideSelectQuery = false;
	}

	/// <summary>
	/// While a view definition is parsed, links are attributed to the view item instead of the
	/// file.
	/// </summary>
	private void OnCreateViewEnter(Talmerex.VisualExpert.Common.Model.VEParserItemBase view)
	{
	    insideCeateView = true;
	    SetLinksSource(view);
	}
	
    private void OnCreateViewExit()
    {
    	insideCeateView = false;
    }

    /// <summary>
    /// CreateTableLinks passes sourceItem as the owner of new links, so this must run before links
    /// are created for a statement.
    /// </summary>
    private void SetLinksSource(Talmerex.VisualExpert.Common.Model.VEParserItemBase item) {
    	sourceItem = item;
    }

    /// <summary>
    /// Returns at once when collectSelectData is false. Otherwise it first maps every table to its
    /// link by bare name and by alias, then resolves each column token list against those maps, so
    /// the tables must be processed before the columns.
    /// </summary>
    private void CreateLinks(List<List<List<IToken>>> linkTokens, List<ParserManagerV2.TableSource> tables, bool storeTableLinks) {
		if (!collectSelectData())
			return;
			
		// Both maps ignore case, so "Orders" and "orders" share one key, and a later table with
		// the same name or alias replaces the earlier entry.
		Dictionary<string, Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink> tableAliasLinks = new Dictionary<string, Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink>(StringComparer.OrdinalIgnoreCase);
        Dictionary<string, Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink> tableNameLinks = new Dictionary<string, Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink>(StringComparer.OrdinalIgnoreCase);

			// process tables
			foreach (ParserManagerV2.TableSource table in tables) {
            Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink newLink = CreateTableLinks(table, storeTableLinks);
            tableNameLinks[table.NameOnly] = newLink;

            // A table with no alias appears only in the name map.
            if (!string.IsNullOrEmpty(table.AliasName)) {
            	tableAliasLinks[table.AliasName] = newLink;
            }
        }
			
			// process columns
			foreach (List<List<IToken>> columnTokens in linkTokens) {
	            if (columnTokens.Count == 0)
	                continue;
	            
	          	foreach (List<IToken> linkToken in columnTokens) {
					CreateColumnLinks(linkToken, tables, tableAliasLinks, tableNameLinks);
				}
			}
    
    }
            
    /// <summary>
    /// GenerateLinks may return several links; when storeLink is true all of them are stored, but
    /// only the last one is returned for the name and alias maps.
    /// </summary>
    private Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink CreateTableLinks(ParserManagerV2.TableSource table, bool storeLink)
    {
    	var newLinks = table.GenerateLinks(sourceItem, this.SourceCodeId, this.MyApplication.Application.ParserId, this.MyApplication.DefaultQualifiedName);
        if (storeLink)
		{
			foreach (var newLink in newLinks)
			{
				StoreIntermediateReferences(newLink);
			}
		}
		
		// Last throws InvalidOperationException if GenerateLinks produces no links.
		var returnedLink = newLinks.Last();
        return returnedLink;        
    }
    
    /// <summary>
    /// Groups links by LinkID, creating each list the first time that id appears, so repeated
    /// references collect under one key.
    /// </summary>
    private void StoreIntermediateReferences(Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink link)
    {
		List<Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink> links = null;
		if (!MyApplication.GroupedIntermediateReferences.TryGetValue(link.LinkID, out links)) {
		    links = new List<Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink>();
		    MyApplication.GroupedIntermediateReferences[link.LinkID] = links;
		}
		
		links.Add(link);
    }

    /// <summary>
    /// Stores the column link once per table it may belong to. With Tables {Orders, Customers} and
    /// a link named Id, the same object is added under the keys "Orders|Id" and "Customers|Id".
    /// </summary>
    private void StoreIntermediateColumnReferences(ParserManagerV2.VESqlServerColumnLink columnLink)
    {
		foreach (var tableName in columnLink.Tables)
		{
		    string key = tableName + "|" + columnLink.Link.Name;
		
			List<ParserManagerV2.VESqlServerColumnLink> links = null;
			if (!MyApplication.GroupedIntermediateColumnReferences.TryGetValue(key, out links)) {
			    links = new List<ParserManagerV2.VESqlServerColumnLink>();
			    MyApplication.GroupedIntermediateColumnReferences[key] = links;
			}
			
			links.Add(columnLink);
		}
    }
}
}
