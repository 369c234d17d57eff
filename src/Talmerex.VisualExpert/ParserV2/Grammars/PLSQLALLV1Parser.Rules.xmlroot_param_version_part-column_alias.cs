/*
 * Recognises the XMLROOT options VERSION and STANDALONE, the XMLSERIALIZE options ENCODING,
 * VERSION and INDENT, partition extension clauses, and column aliases, as rules on one parser that
 * share its token stream and backtracking state. Each rule picks an alternative by peeking at
 * token types with LA and, for keywords that arrive as plain identifiers, by comparing the first
 * token's text without regard to case; it then calls sub-rules between PushFollow and PopFollow.
 * Rules that return expression details start with an empty PlSqlExpressionDetails and replace it
 * with a sub-rule's details only when not backtracking, and column_alias builds its SQLColumn in
 * the same way. A dead end sets state.failed during backtracking; otherwise it raises a
 * NoViableAltException, which each rule reports and recovers from before returning.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

namespace Talmerex.VisualExpert.ParserV2.Grammars 
{
	using System.Collections;
	using System.Collections.Immutable;
	using System.Text.RegularExpressions;

	using Antlr.Runtime;
	using Hashtable = System.Collections.Hashtable;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserManagerV2;

	public partial class PLSQLALLV1Parser : BaseParser 
	{
	    // $ANTLR start "xmlroot_param_version_part"
	    // PLSQLALLV1.g:3333:1: xmlroot_param_version_part returns [Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expLinks] : version_key ( ( no_key value_key )=>no_key value_key |expression_wrapper ) ;
	    [GrammarRule("xmlroot_param_version_part")]
	    private PLSQLALLV1Parser.xmlroot_param_version_part_return xmlroot_param_version_part()
	    {
	    	// EnterRule here and LeaveRule in the finally block take the same rule name and
	    	// number, so every exit path closes the rule, including the early returns taken when
	    	// state.failed is set.
	    	EnterRule("xmlroot_param_version_part", 904);
	    	PLSQLALLV1Parser.xmlroot_param_version_part_return retval = new PLSQLALLV1Parser.xmlroot_param_version_part_return(this);
	    	// Start is the first token the rule will cover. Stop is set from LT(-1) only after a
	    	// full match, so an early return on failure leaves Stop unset.
	    	retval.Start = input.LT(1);
	    	PLSQLALLV1Parser.expression_wrapper_return expression_wrapper260 = default(PLSQLALLV1Parser.expression_wrapper_return);

	    	// The result starts as an empty details object so that callers get a non-null value
	    	// when the NO VALUE alternative is taken, because only the expression alternative
	    	// replaces it.
	    	retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
	    	try 
	    	{
	    	    // PLSQLALLV1.g:3344:2: version_key ( ( no_key value_key )=>no_key value_key |expression_wrapper )
	    	    {
	    	    	// PushFollow and PopFollow bracket each sub-rule call so that error recovery
	    	    	// inside the call knows which tokens may follow. state.failed is checked after
	    	    	// every call because, while backtracking, sub-rules report failure by this
	    	    	// flag instead of by an exception.
	    	    	PushFollow(Follow._version_key_in_xmlroot_param_version_part57581);
	    	    	version_key();
	    	    	PopFollow();
	    	    	if (state.failed) return retval;
	    	    	// PLSQLALLV1.g:3347:3: ( ( no_key value_key )=>no_key value_key |expression_wrapper )
	    	    	int alt2033 = 2;
	    	    	// Chooses between NO VALUE (1) and an expression (2). Alternative 1 needs two
	    	    	// identifiers in a row, the first reading "no" in any case. For example, "no
	    	    	// value" gives 1, while "abc def" gives 2 because the text test fails.
	    	    	int LA2033_0 = input.LA(1);
	    	    	if ((LA2033_0 == REGULAR_ID))
	    	    	{
	    	    	    // When the identifier is followed by one of the token types listed below,
	    	    	    // such as an operator, a comma or a closing parenthesis, it begins an
	    	    	    // expression. Alternative 2 is then chosen without looking at the
	    	    	    // identifier's text.
	    	    	    int LA2033_1 = input.LA(2);
	    	    	    if ((LA2033_1 == REGULAR_ID))
	    	    	    {
	    	    	        int LA2033_3 = input.LA(3);
	    	    	        if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no")))
	    	    	        {
	    	    	            alt2033 = 1;
	    	    	        }
	    	    	        else
	    	    	        {
	    	    	            alt2033 = 2;
	    	    	        }
	    	    	    }
	    	    	    else if ((LA2033_1 == 6 || (LA2033_1 >= 8 && LA2033_1 <= 9) || LA2033_1 == BINDVAR_QUESTION_MARK || (LA2033_1 >= CARRET_OPERATOR_PART && LA2033_1 <= CHAR_STRING) || LA2033_1 == CHAR_STRING_PERL || (LA2033_1 >= COLON && LA2033_1 <= COMMA) || LA2033_1 == 24 || LA2033_1 == 27 || (LA2033_1 >= EQUALS_OP && LA2033_1 <= EXACT_NUM_LIT) || LA2033_1 == EXCLAMATION_OPERATOR_PART || (LA2033_1 >= GREATER_THAN_OP && LA2033_1 <= GREATER_THAN_OR_EQUALS_OP) || LA2033_1 == INTRODUCER || (LA2033_1 >= LEFT_BRACKET && LA2033_1 <= LESS_THAN_OR_EQUALS_OP) || LA2033_1 == 55 || LA2033_1 == 59 || LA2033_1 == 62 || (LA2033_1 >= PERCENT && LA2033_1 <= PLSQL_NON_RESERVED_CONNECT_BY_ROOT) || (LA2033_1 >= PLSQL_NON_RESERVED_PIVOT && LA2033_1 <= PLSQL_NON_RESERVED_USING) || LA2033_1 == 79 || LA2033_1 == 81 || LA2033_1 == 93 || LA2033_1 == 104 || LA2033_1 == RIGHT_PAREN || LA2033_1 == 133 || LA2033_1 == 135 || (LA2033_1 >= SQL92_RESERVED_AND && LA2033_1 <= SQL92_RESERVED_ANY) || LA2033_1 == 142 || LA2033_1 == 144 || (LA2033_1 >= SQL92_RESERVED_CURRENT && LA2033_1 <= SQL92_RESERVED_DATE) || (LA2033_1 >= SQL92_RESERVED_DEFAULT && LA2033_1 <= SQL92_RESERVED_DELETE) || LA2033_1 == SQL92_RESERVED_DISTINCT || (LA2033_1 >= SQL92_RESERVED_END && LA2033_1 <= SQL92_RESERVED_FETCH) || LA2033_1 == SQL92_RESERVED_IN || (LA2033_1 >= SQL92_RESERVED_IS && LA2033_1 <= SQL92_RESERVED_NULL) || LA2033_1 == SQL92_RESERVED_OR || (LA2033_1 >= SQL92_RESERVED_OVERLAPS && LA2033_1 <= SQL92_RESERVED_PROCEDURE) || LA2033_1 == 191 || LA2033_1 == 196 || LA2033_1 == 198 || LA2033_1 == UNSIGNED_INTEGER || LA2033_1 == VERTICAL_BAR))
	    	    	    {
	    	    	        alt2033 = 2;
	    	    	    }
	    	    	    else
	    	    	    {
	    	    	        // This pattern recurs at every decision. While backtracking, a dead
	    	    	        // end sets state.failed and returns the partly built result so that
	    	    	        // the enclosing speculative parse can try another path. Otherwise a
	    	    	        // NoViableAltException is thrown and handled by the catch block of
	    	    	        // this method.
	    	    	        if (state.backtracking > 0)
	    	    	        {
	    	    	            state.failed = true;
	    	    	            return retval;
	    	    	        }
	    	    	        NoViableAltException nvae_d2033s1 =
	    	    	            new NoViableAltException("", 2033, 1, input);

	    	    	        throw nvae_d2033s1;
	    	    	    }
	    	    	}
	    	    	else if ((LA2033_0 == 6 || LA2033_0 == BINDVAR_QUESTION_MARK || LA2033_0 == CHAR_STRING || LA2033_0 == CHAR_STRING_PERL || LA2033_0 == COLON || LA2033_0 == 24 || LA2033_0 == EXACT_NUM_LIT || LA2033_0 == INTRODUCER || LA2033_0 == 51 || LA2033_0 == 55 || LA2033_0 == 59 || LA2033_0 == PLSQL_NON_RESERVED_CONNECT_BY_ROOT || (LA2033_0 >= PLSQL_NON_RESERVED_PIVOT && LA2033_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA2033_0 == 79 || LA2033_0 == 81 || LA2033_0 == 93 || LA2033_0 == 104 || LA2033_0 == 135 || LA2033_0 == SQL92_RESERVED_ANY || LA2033_0 == 144 || (LA2033_0 >= SQL92_RESERVED_CURRENT && LA2033_0 <= SQL92_RESERVED_DATE) || (LA2033_0 >= SQL92_RESERVED_DEFAULT && LA2033_0 <= SQL92_RESERVED_DELETE) || LA2033_0 == SQL92_RESERVED_DISTINCT || (LA2033_0 >= SQL92_RESERVED_END && LA2033_0 <= SQL92_RESERVED_FETCH) || (LA2033_0 >= SQL92_RESERVED_NOT && LA2033_0 <= SQL92_RESERVED_NULL) || (LA2033_0 >= SQL92_RESERVED_PRIOR && LA2033_0 <= SQL92_RESERVED_PROCEDURE) || LA2033_0 == 191 || LA2033_0 == 196 || LA2033_0 == 198 || LA2033_0 == UNSIGNED_INTEGER))
	    	    	{
	    	    	    // A first token that is not an identifier but is one of the listed types
	    	    	    // can only begin an expression, so it goes straight to alternative 2.
	    	    	    alt2033 = 2;
	    	    	}
	    	    	else
	    	    	{
	    	    	    if (state.backtracking > 0)
	    	    	    {
	    	    	        state.failed = true;
	    	    	        return retval;
	    	    	    }
	    	    	    NoViableAltException nvae_d2033s0 =
	    	    	        new NoViableAltException("", 2033, 0, input);

	    	    	    throw nvae_d2033s0;
	    	    	}
	    	    	switch (alt2033) 
	    	    	{
	    	    	    case 1:
	    	    	        // PLSQLALLV1.g:3347:37: no_key value_key
	    	    	        {
	    	    	        	// NO VALUE carries no expression, so this branch leaves expLinks
	    	    	        	// as the empty object created at the start of the rule.
	    	    	        	PushFollow(Follow._no_key_in_xmlroot_param_version_part57590);
	    	    	        	no_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return retval;

	    	    	        	PushFollow(Follow._value_key_in_xmlroot_param_version_part57592);
	    	    	        	value_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return retval;

	    	    	        }

	    	    	        break;
	    	    	    case 2:
	    	    	        // PLSQLALLV1.g:3349:4: expression_wrapper
	    	    	        {
	    	    	        	PushFollow(Follow._expression_wrapper_in_xmlroot_param_version_part57606);
	    	    	        	expression_wrapper260 = expression_wrapper();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return retval;

	    	    	        	// Actions run only when backtracking is 0, so speculative parses
	    	    	        	// never change the result. The assignment stores the sub-rule's
	    	    	        	// details object itself, and the conditional yields null if the
	    	    	        	// sub-rule returned no result object.
	    	    	        	if (state.backtracking == 0)
	    	    	        	{
	    	    	        	   retval.expLinks = (expression_wrapper260 != null ? expression_wrapper260.expLinks : null);
	    	    	        	}

	    	    	        }

	    	    	        break;
	    	    	}

	    	    	// Stop is the last token consumed, so Start to Stop spans the whole VERSION
	    	    	// option.
	    	    	retval.Stop = input.LT(-1);
	    	    }

	        }
	        catch (RecognitionException e)
	        {
	        	// After ReportError and Recover the method still returns retval, which may hold
	        	// only the initial empty expLinks and no Stop token.
	        	ReportError(e);
	        	Recover(input,e);
	        }
	        finally
	        {
	            LeaveRule("xmlroot_param_version_part", 904);
	        }
	        return retval;
	    }
	    // $ANTLR end "xmlroot_param_version_part"


	    // $ANTLR start "xmlroot_param_standalone_part"
	    // PLSQLALLV1.g:3354:1: xmlroot_param_standalone_part : standalone_key ( yes_key | no_key ( value_key )? ) ;
	    [GrammarRule("xmlroot_param_standalone_part")]
	    private void xmlroot_param_standalone_part()
	    {
	    	// This rule returns nothing and only consumes tokens. It accepts STANDALONE YES,
	    	// STANDALONE NO, or STANDALONE NO VALUE.
	    	EnterRule("xmlroot_param_standalone_part", 905);
	    	try 
	    	{
	    	    // PLSQLALLV1.g:3357:2: standalone_key ( yes_key | no_key ( value_key )? )
	    	    {
	    	    	PushFollow(Follow._standalone_key_in_xmlroot_param_standalone_part57630);
	    	    	standalone_key();
	    	    	PopFollow();
	    	    	if (state.failed) return;
	    	    	// PLSQLALLV1.g:3360:3: ( yes_key | no_key ( value_key )? )
	    	    	int alt2035 = 2;
	    	    	// The first token must be an identifier whose text is "yes" or "no" in any
	    	    	// case. "yes" selects alternative 1 and "no" selects alternative 2. Any other
	    	    	// token, such as a string after STANDALONE, fails here.
	    	    	int LA2035_0 = input.LA(1);
	    	    	if ((LA2035_0 == REGULAR_ID && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "yes") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no")))))
	    	    	{
	    	    	    int LA2035_1 = input.LA(2);
	    	    	    if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "yes"))))
	    	    	    {
	    	    	        alt2035 = 1;
	    	    	    }
	    	    	    else if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no"))))
	    	    	    {
	    	    	        alt2035 = 2;
	    	    	    }
	    	    	    else
	    	    	    {
	    	    	        // The identifier test above already limits the text to "yes" or "no",
	    	    	        // so the two checks before this branch cover every input that reaches
	    	    	        // this point.
	    	    	        if (state.backtracking > 0)
	    	    	        {
	    	    	            state.failed = true;
	    	    	            return;
	    	    	        }
	    	    	        NoViableAltException nvae_d2035s1 =
	    	    	            new NoViableAltException("", 2035, 1, input);

	    	    	        throw nvae_d2035s1;
	    	    	    }
	    	    	}
	    	    	else
	    	    	{
	    	    	    if (state.backtracking > 0)
	    	    	    {
	    	    	        state.failed = true;
	    	    	        return;
	    	    	    }
	    	    	    NoViableAltException nvae_d2035s0 =
	    	    	        new NoViableAltException("", 2035, 0, input);

	    	    	    throw nvae_d2035s0;
	    	    	}
	    	    	switch (alt2035) 
	    	    	{
	    	    	    case 1:
	    	    	        // PLSQLALLV1.g:3360:14: yes_key
	    	    	        {
	    	    	        	PushFollow(Follow._yes_key_in_xmlroot_param_standalone_part57633);
	    	    	        	yes_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return;

	    	    	        }

	    	    	        break;
	    	    	    case 2:
	    	    	        // PLSQLALLV1.g:3361:4: no_key ( value_key )?
	    	    	        {
	    	    	        	PushFollow(Follow._no_key_in_xmlroot_param_standalone_part57635);
	    	    	        	no_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return;
	    	    	        	// PLSQLALLV1.g:3364:3: ( value_key )?
	    	    	        	int alt2034 = 2;
	    	    	        	// After NO, any identifier token triggers the optional VALUE. Its
	    	    	        	// text is not tested in this decision, so "standalone no value"
	    	    	        	// takes all three keywords, while "standalone no )" stops after
	    	    	        	// NO.
	    	    	        	int LA2034_0 = input.LA(1);

	    	    	        	if ((LA2034_0 == REGULAR_ID))
	    	    	        	{
	    	    	        	    alt2034 = 1;
	    	    	        	}
	    	    	        	switch (alt2034) 
	    	    	        	{
	    	    	        	    case 1:
	    	    	        	        // PLSQLALLV1.g:3365:5: value_key
	    	    	        	        {
	    	    	        	        	PushFollow(Follow._value_key_in_xmlroot_param_standalone_part57637);
	    	    	        	        	value_key();
	    	    	        	        	PopFollow();
	    	    	        	        	if (state.failed) return;

	    	    	        	        }

	    	    	        	        break;

	    	    	        	}

	    	    	        }

	    	    	        break;
	    	    	}

	    	    }

	        }
	        catch (RecognitionException e)
	        {
	        	ReportError(e);
	        	Recover(input,e);
	        }
	        finally
	        {
	            LeaveRule("xmlroot_param_standalone_part", 905);
	        }
	    	return;
	    }
	    // $ANTLR end "xmlroot_param_standalone_part"


	    // $ANTLR start "xmlserialize_param_enconding_part"
	    // PLSQLALLV1.g:3381:1: xmlserialize_param_enconding_part returns [Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expLinks] : encoding_key concatenation_wrapper ;
	    [GrammarRule("xmlserialize_param_enconding_part")]
	    private PLSQLALLV1Parser.xmlserialize_param_enconding_part_return xmlserialize_param_enconding_part()
	    {
	    	// The ENCODING option is the keyword followed by a concatenation expression, whose
	    	// links become the rule's result.
	    	EnterRule("xmlserialize_param_enconding_part", 906);
	    	PLSQLALLV1Parser.xmlserialize_param_enconding_part_return retval = new PLSQLALLV1Parser.xmlserialize_param_enconding_part_return(this);
	    	retval.Start = input.LT(1);
	    	PLSQLALLV1Parser.concatenation_wrapper_return concatenation_wrapper262 = default(PLSQLALLV1Parser.concatenation_wrapper_return);

	    	// The empty object created here survives only when the rule returns early on failure
	    	// or runs while backtracking. A full match outside backtracking replaces it with the
	    	// concatenation's links.
	    	retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
	    	try 
	    	{
	    	    // PLSQLALLV1.g:3391:2: encoding_key concatenation_wrapper
	    	    {
	    	    	PushFollow(Follow._encoding_key_in_xmlserialize_param_enconding_part57667);
	    	    	encoding_key();
	    	    	PopFollow();
	    	    	if (state.failed) return retval;
	    	    	PushFollow(Follow._concatenation_wrapper_in_xmlserialize_param_enconding_part57673);
	    	    	concatenation_wrapper262 = concatenation_wrapper();
	    	    	PopFollow();
	    	    	if (state.failed) return retval;
	    	    	if (state.backtracking == 0)
	    	    	{
	    	    	   retval.expLinks = (concatenation_wrapper262 != null ? concatenation_wrapper262.expLinks : null);
	    	    	}

	    	    	retval.Stop = input.LT(-1);
	    	    }

	        }
	        catch (RecognitionException e)
	        {
	        	ReportError(e);
	        	Recover(input,e);
	        }
	        finally
	        {
	            LeaveRule("xmlserialize_param_enconding_part", 906);
	        }
	        return retval;
	    }
	    // $ANTLR end "xmlserialize_param_enconding_part"


	    // $ANTLR start "xmlserialize_param_version_part"
	    // PLSQLALLV1.g:3396:1: xmlserialize_param_version_part returns [Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expLinks] : version_key concatenation_wrapper ;
	    [GrammarRule("xmlserialize_param_version_part")]
	    private PLSQLALLV1Parser.xmlserialize_param_version_part_return xmlserialize_param_version_part()
	    {
	    	// Unlike the XMLROOT version option above, the XMLSERIALIZE version has no NO VALUE
	    	// form and always takes a concatenation expression.
	    	EnterRule("xmlserialize_param_version_part", 907);
	    	PLSQLALLV1Parser.xmlserialize_param_version_part_return retval = new PLSQLALLV1Parser.xmlserialize_param_version_part_return(this);
	    	retval.Start = input.LT(1);
	    	PLSQLALLV1Parser.concatenation_wrapper_return concatenation_wrapper264 = default(PLSQLALLV1Parser.concatenation_wrapper_return);

	    	// As in the encoding rule, this empty object is replaced by the concatenation's links
	    	// only after a full match with backtracking at 0.
	    	retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
	    	try 
	    	{
	    	    // PLSQLALLV1.g:3406:2: version_key concatenation_wrapper
	    	    {
	    	    	PushFollow(Follow._version_key_in_xmlserialize_param_version_part57703);
	    	    	version_key();
	    	    	PopFollow();
	    	    	if (state.failed) return retval;
	    	    	PushFollow(Follow._concatenation_wrapper_in_xmlserialize_param_version_part57709);
	    	    	concatenation_wrapper264 = concatenation_wrapper();
	    	    	PopFollow();
	    	    	if (state.failed) return retval;
	    	    	if (state.backtracking == 0)
	    	    	{
	    	    	   retval.expLinks = (concatenation_wrapper264 != null ? concatenation_wrapper264.expLinks : null);
	    	    	}

	    	    	retval.Stop = input.LT(-1);
	    	    }

	        }
	        catch (RecognitionException e)
	        {
	        	ReportError(e);
	        	Recover(input,e);
	        }
	        finally
	        {
	            LeaveRule("xmlserialize_param_version_part", 907);
	        }
	        return retval;
	    }
	    // $ANTLR end "xmlserialize_param_version_part"


	    // $ANTLR start "xmlserialize_param_ident_part"
	    // PLSQLALLV1.g:3411:1: xmlserialize_param_ident_part returns [Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expLinks] : ( no_key indent_key | indent_key ( size_key EQUALS_OP concatenation_wrapper )? ) ;
	    [GrammarRule("xmlserialize_param_ident_part")]
	    private PLSQLALLV1Parser.xmlserialize_param_ident_part_return xmlserialize_param_ident_part()
	    {
	    	// Accepts NO INDENT, INDENT, or INDENT SIZE = expression. Only the SIZE form yields
	    	// expression links.
	    	EnterRule("xmlserialize_param_ident_part", 908);
	    	PLSQLALLV1Parser.xmlserialize_param_ident_part_return retval = new PLSQLALLV1Parser.xmlserialize_param_ident_part_return(this);
	    	retval.Start = input.LT(1);
	    	PLSQLALLV1Parser.concatenation_wrapper_return concatenation_wrapper266 = default(PLSQLALLV1Parser.concatenation_wrapper_return);

	    	retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
	    	try 
	    	{
	    	    // PLSQLALLV1.g:3422:2: ( no_key indent_key | indent_key ( size_key EQUALS_OP concatenation_wrapper )? )
	    	    {
	    	    	int alt2037 = 2;
	    	    	// Each lookahead step tests a token type further ahead, but every text check
	    	    	// looks at the first token. For example, "indent )" has a closing parenthesis
	    	    	// second and "indent" first, giving 2. "indent size = 2" has SIZE second,
	    	    	// giving 2. "no indent )" has an identifier second, a closing parenthesis
	    	    	// third and "no" first, giving 1.
	    	    	int LA2037_0 = input.LA(1);
	    	    	if ((LA2037_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "indent") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no"))))
	    	    	{
	    	    	    int LA2037_1 = input.LA(2);
	    	    	    if ((LA2037_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "indent") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no"))))
	    	    	    {
	    	    	        int LA2037_3 = input.LA(3);
	    	    	        // If the first three tokens are all identifiers, the fourth decides.
	    	    	        // Another identifier with "no" as the first word selects 1, and a
	    	    	        // closing parenthesis with "indent" as the first word selects 2.
	    	    	        // Anything else is a dead end.
	    	    	        if ((LA2037_3 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "indent") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no"))))
	    	    	        {
	    	    	            int LA2037_6 = input.LA(4);
	    	    	            if ((LA2037_6 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no"))))
	    	    	            {
	    	    	                alt2037 = 1;
	    	    	            }
	    	    	            else if ((LA2037_6 == RIGHT_PAREN && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "indent"))))
	    	    	            {
	    	    	                alt2037 = 2;
	    	    	            }
	    	    	            else
	    	    	            {
	    	    	                if (state.backtracking > 0)
	    	    	                {
	    	    	                    state.failed = true;
	    	    	                    return retval;
	    	    	                }
	    	    	                NoViableAltException nvae_d2037s4 =
	    	    	                    new NoViableAltException("", 2037, 4, input);

	    	    	                throw nvae_d2037s4;
	    	    	            }
	    	    	        }
	    	    	        else if ((LA2037_3 == RIGHT_PAREN && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no"))))
	    	    	        {
	    	    	            alt2037 = 1;
	    	    	        }
	    	    	        else
	    	    	        {
	    	    	            if (state.backtracking > 0)
	    	    	            {
	    	    	                state.failed = true;
	    	    	                return retval;
	    	    	            }
	    	    	            NoViableAltException nvae_d2037s2 =
	    	    	                new NoViableAltException("", 2037, 2, input);

	    	    	            throw nvae_d2037s2;
	    	    	        }
	    	    	    }
	    	    	    else if ((LA2037_1 == RIGHT_PAREN || LA2037_1 == SQL92_RESERVED_SIZE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "indent")))
	    	    	    {
	    	    	        alt2037 = 2;
	    	    	    }
	    	    	    else
	    	    	    {
	    	    	        if (state.backtracking > 0)
	    	    	        {
	    	    	            state.failed = true;
	    	    	            return retval;
	    	    	        }
	    	    	        NoViableAltException nvae_d2037s1 =
	    	    	            new NoViableAltException("", 2037, 1, input);

	    	    	        throw nvae_d2037s1;
	    	    	    }
	    	    	}
	    	    	else
	    	    	{
	    	    	    if (state.backtracking > 0)
	    	    	    {
	    	    	        state.failed = true;
	    	    	        return retval;
	    	    	    }
	    	    	    NoViableAltException nvae_d2037s0 =
	    	    	        new NoViableAltException("", 2037, 0, input);

	    	    	    throw nvae_d2037s0;
	    	    	}
	    	    	switch (alt2037) 
	    	    	{
	    	    	    case 1:
	    	    	        // PLSQLALLV1.g:3422:8: no_key indent_key
	    	    	        {
	    	    	        	// NO INDENT sets no expression, so expLinks stays the empty object
	    	    	        	// created at the start of the rule.
	    	    	        	PushFollow(Follow._no_key_in_xmlserialize_param_ident_part57740);
	    	    	        	no_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return retval;

	    	    	        	PushFollow(Follow._indent_key_in_xmlserialize_param_ident_part57742);
	    	    	        	indent_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return retval;

	    	    	        }

	    	    	        break;
	    	    	    case 2:
	    	    	        // PLSQLALLV1.g:3423:4: indent_key ( size_key EQUALS_OP concatenation_wrapper )?
	    	    	        {
	    	    	        	PushFollow(Follow._indent_key_in_xmlserialize_param_ident_part57753);
	    	    	        	indent_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return retval;
	    	    	        	// PLSQLALLV1.g:3424:3: ( size_key EQUALS_OP concatenation_wrapper )?
	    	    	        	int alt2036 = 2;
	    	    	        	int LA2036_0 = input.LA(1);

	    	    	        	// The SIZE clause is entered only when the reserved SIZE token
	    	    	        	// comes next. Any other token ends the option after INDENT.
	    	    	        	if ((LA2036_0 == SQL92_RESERVED_SIZE))
	    	    	        	{
	    	    	        	    alt2036 = 1;
	    	    	        	}
	    	    	        	switch (alt2036) 
	    	    	        	{
	    	    	        	    case 1:
	    	    	        	        // PLSQLALLV1.g:3425:5: size_key EQUALS_OP concatenation_wrapper
	    	    	        	        {
	    	    	        	        	PushFollow(Follow._size_key_in_xmlserialize_param_ident_part57756);
	    	    	        	        	size_key();
	    	    	        	        	PopFollow();
	    	    	        	        	if (state.failed) return retval;
	    	    	        	        	// A missing '=' after SIZE is caught by Match. While
	    	    	        	        	// backtracking, Match sets state.failed, and the check
	    	    	        	        	// on the same line returns at once.
	    	    	        	        	Match(input, EQUALS_OP, Follow._EQUALS_OP_in_xmlserialize_param_ident_part57758); if (state.failed) return retval;
	    	    	        	        	PushFollow(Follow._concatenation_wrapper_in_xmlserialize_param_ident_part57764);
	    	    	        	        	concatenation_wrapper266 = concatenation_wrapper();
	    	    	        	        	PopFollow();
	    	    	        	        	if (state.failed) return retval;
	    	    	        	        	// Only this branch replaces expLinks. For "indent size
	    	    	        	        	// = 2" the result is the size expression's links,
	    	    	        	        	// while "indent" alone returns the empty object.
	    	    	        	        	if (state.backtracking == 0)
	    	    	        	        	{
	    	    	        	        	   retval.expLinks = (concatenation_wrapper266 != null ? concatenation_wrapper266.expLinks : null);
	    	    	        	        	}

	    	    	        	        }

	    	    	        	        break;

	    	    	        	}

	    	    	        }

	    	    	        break;
	    	    	}

	    	    	// Stop is set for all three forms, including the ones that carry no
	    	    	// expression.
	    	    	retval.Stop = input.LT(-1);
	    	    }

	        }
	        catch (RecognitionException e)
	        {
	        	ReportError(e);
	        	Recover(input,e);
	        }
	        finally
	        {
	            LeaveRule("xmlserialize_param_ident_part", 908);
	        }
	        return retval;
	    }
	    // $ANTLR end "xmlserialize_param_ident_part"


	    // $ANTLR start "partition_extension_clause"
	    // PLSQLALLV1.g:7004:1: partition_extension_clause returns [Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expLinks] : ( subpartition_key | partition_key ) ( for_key )? expression_list ;
	    [GrammarRule("partition_extension_clause")]
	    private PLSQLALLV1Parser.partition_extension_clause_return partition_extension_clause()
	    {
	    	// Accepts PARTITION or SUBPARTITION, an optional FOR, and a required expression list,
	    	// which supplies the result's links.
	    	EnterRule("partition_extension_clause", 909);
	    	PLSQLALLV1Parser.partition_extension_clause_return retval = new PLSQLALLV1Parser.partition_extension_clause_return(this);
	    	retval.Start = input.LT(1);
	    	PLSQLALLV1Parser.expression_list_return expression_list270 = default(PLSQLALLV1Parser.expression_list_return);

	    	retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
	    	try 
	    	{
	    	    // PLSQLALLV1.g:7014:2: ( subpartition_key | partition_key ) ( for_key )? expression_list
	    	    {
	    	    	// PLSQLALLV1.g:7014:2: ( subpartition_key | partition_key )
	    	    	int alt2038 = 2;
	    	    	int LA2038_0 = input.LA(1);
	    	    	// Both keywords arrive as identifiers, so the first token's text decides in
	    	    	// any case. "subpartition" selects 1 and "partition" selects 2. Any other
	    	    	// identifier, or a token that is not an identifier, fails here.
	    	    	if ((LA2038_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition"))))
	    	    	{
	    	    	    int LA2038_1 = input.LA(2);
	    	    	    if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition")))
	    	    	    {
	    	    	        alt2038 = 1;
	    	    	    }
	    	    	    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition")))
	    	    	    {
	    	    	        alt2038 = 2;
	    	    	    }
	    	    	    else
	    	    	    {
	    	    	        // The identifier test above already limits the text to the two
	    	    	        // keywords, so the checks before this branch handle every input that
	    	    	        // passes it.
	    	    	        if (state.backtracking > 0)
	    	    	        {
	    	    	            state.failed = true;
	    	    	            return retval;
	    	    	        }
	    	    	        NoViableAltException nvae_d2038s1 =
	    	    	            new NoViableAltException("", 2038, 1, input);

	    	    	        throw nvae_d2038s1;
	    	    	    }
	    	    	}
	    	    	else
	    	    	{
	    	    	    if (state.backtracking > 0)
	    	    	    {
	    	    	        state.failed = true;
	    	    	        return retval;
	    	    	    }
	    	    	    NoViableAltException nvae_d2038s0 =
	    	    	        new NoViableAltException("", 2038, 0, input);

	    	    	    throw nvae_d2038s0;
	    	    	}
	    	    	switch (alt2038) 
	    	    	{
	    	    	    case 1:
	    	    	        // PLSQLALLV1.g:7014:4: subpartition_key
	    	    	        {
	    	    	        	PushFollow(Follow._subpartition_key_in_partition_extension_clause57819);
	    	    	        	subpartition_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return retval;

	    	    	        }

	    	    	        break;
	    	    	    case 2:
	    	    	        // PLSQLALLV1.g:7014:23: partition_key
	    	    	        {
	    	    	        	PushFollow(Follow._partition_key_in_partition_extension_clause57823);
	    	    	        	partition_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return retval;

	    	    	        }

	    	    	        break;

	    	    	}

	    	    	// PLSQLALLV1.g:7015:2: ( for_key )?
	    	    	int alt2039 = 2;
	    	    	int LA2039_0 = input.LA(1);

	    	    	// FOR is recognised by its reserved token type, not by its text. For example,
	    	    	// "partition for (x)" takes FOR, while "partition (p1)" skips straight to the
	    	    	// expression list.
	    	    	if ((LA2039_0 == SQL92_RESERVED_FOR))
	    	    	{
	    	    	    alt2039 = 1;
	    	    	}
	    	    	switch (alt2039) 
	    	    	{
	    	    	    case 1:
	    	    	        // PLSQLALLV1.g:7015:4: for_key
	    	    	        {
	    	    	        	PushFollow(Follow._for_key_in_partition_extension_clause57836);
	    	    	        	for_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return retval;

	    	    	        }

	    	    	        break;

	    	    	}

	    	    	// The expression list is required in both forms. Its links replace the empty
	    	    	// result below only when not backtracking.
	    	    	PushFollow(Follow._expression_list_in_partition_extension_clause57852);
	    	    	expression_list270 = expression_list();
	    	    	PopFollow();
	    	    	if (state.failed) return retval;
	    	    	if (state.backtracking == 0)
	    	    	{
	    	    	   retval.expLinks = (expression_list270 != null ? expression_list270.expLinks : null);
	    	    	}

	    	    	// Stop marks the end of the expression list, so the span covers the keyword,
	    	    	// the optional FOR and the list.
	    	    	retval.Stop = input.LT(-1);
	    	    }

	        }
	        catch (RecognitionException e)
	        {
	        	ReportError(e);
	        	Recover(input,e);
	        }
	        finally
	        {
	            LeaveRule("partition_extension_clause", 909);
	        }
	        return retval;
	    }
	    // $ANTLR end "partition_extension_clause"


	    // $ANTLR start "column_alias"
	    // PLSQLALLV1.g:7314:1: column_alias returns [Talmerex.VisualExpert.ParserManagerV2.SQLColumn column] : ( SQL92_RESERVED_AS (nonReserved= valid_expressionOperators_as_keywords |ide1= id |res1= valid_keywords_in_sql |Quoted_String1= alias_quoted_string ) |SQL92_RESERVED_AS | (ide2= id |res2= valid_keywords_in_sql |Quoted_String2= alias_quoted_string ) );
	    [GrammarRule("column_alias")]
	    private PLSQLALLV1Parser.column_alias_return column_alias()
	    {
	    	// Yields an SQLColumn for the alias that follows a select item. The three forms are AS
	    	// followed by a name, a bare AS, or a name without AS.
	    	EnterRule("column_alias", 910);
	    	PLSQLALLV1Parser.column_alias_return retval = new PLSQLALLV1Parser.column_alias_return(this);
	    	retval.Start = input.LT(1);
	    	// There is one holder per grammar label. Each branch fills only its own label and
	    	// leaves the others at their default of null, and the null-coalescing calls below
	    	// depend on this.
	    	Antlr.Runtime.ParserRuleReturnScope<IToken> nonReserved = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);
	    	Antlr.Runtime.ParserRuleReturnScope<IToken> ide1 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);
	    	Antlr.Runtime.ParserRuleReturnScope<IToken> res1 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);
	    	Antlr.Runtime.ParserRuleReturnScope<IToken> Quoted_String1 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);
	    	Antlr.Runtime.ParserRuleReturnScope<IToken> ide2 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);
	    	Antlr.Runtime.ParserRuleReturnScope<IToken> res2 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);
	    	Antlr.Runtime.ParserRuleReturnScope<IToken> Quoted_String2 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);


	    	    // The column is created before parsing so that the bare-AS form and any failure
	    	    // path still return a non-null SQLColumn.
	    	    retval.column = new Talmerex.VisualExpert.ParserManagerV2.SQLColumn();

	    	try 
	    	{
	    	    int alt2042 = 3;
	    	    // dfa2042 chooses among three alternatives: 1 is AS followed by a name, 2 is AS
	    	    // alone, and 3 is a name without AS. The choice is made by dfa2042 instead of the
	    	    // inline token tests used elsewhere in this rule.
	    	    alt2042 = dfa2042.Predict(input);
	    	    switch (alt2042) 
	    	    {
	    	        case 1:
	    	            // PLSQLALLV1.g:7322:2: SQL92_RESERVED_AS (nonReserved= valid_expressionOperators_as_keywords |ide1= id |res1= valid_keywords_in_sql |Quoted_String1= alias_quoted_string )
	    	            {
	    	            	Match(input,SQL92_RESERVED_AS,Follow._SQL92_RESERVED_AS_in_column_alias57925); if (state.failed) return retval;
	    	            	// PLSQLALLV1.g:7324:3: (nonReserved= valid_expressionOperators_as_keywords |ide1= id |res1= valid_keywords_in_sql |Quoted_String1= alias_quoted_string )
	    	            	int alt2040 = 4;
	    	            	// The token type after AS picks the form of the name.
	    	            	// SQL92_RESERVED_OVERLAPS goes to the operator-keyword rule,
	    	            	// identifier-like types go to id, the keyword types in the next group
	    	            	// go to valid_keywords_in_sql, and the string token types go to
	    	            	// alias_quoted_string. Any other token fails.
	    	            	switch (input.LA(1))
	    	            	{
	    	            	    case SQL92_RESERVED_OVERLAPS:
	    	            	        alt2040 = 1;
	    	            	        break;
	    	            	    case 24:
	    	            	    case INTRODUCER:
	    	            	    case PLSQL_NON_RESERVED_PIVOT:
	    	            	    case PLSQL_NON_RESERVED_UNPIVOT:
	    	            	    case 81:
	    	            	    case REGULAR_ID:
	    	            	    case SQL92_RESERVED_CURRENT:
	    	            	    case 149:
	    	            	    case SQL92_RESERVED_DELETE:
	    	            	    case 159:
	    	            	    case 160:
	    	            	    case 161:
	    	            	    case SQL92_RESERVED_FETCH:
	    	            	    case SQL92_RESERVED_PRIOR:
	    	            	    case 196:
	    	            	        alt2040 = 2;
	    	            	        break;
	    	            	    case 79:
	    	            	    case SQL92_RESERVED_END:
	    	            	        alt2040 = 3;
	    	            	        break;
	    	            	    case CHAR_STRING:
	    	            	    case CHAR_STRING_PERL:
	    	            	    case 59:
	    	            	        alt2040 = 4;
	    	            	        break;
	    	            	    default:
	    	            	        if (state.backtracking > 0)
	    	            	        {
	    	            	            state.failed = true;
	    	            	            return retval;
	    	            	        }
	    	            	        NoViableAltException nvae_d2040s0 =
	    	            	            new NoViableAltException("", 2040, 0, input);

	    	            	        throw nvae_d2040s0;
	    	            	}
	    	            	switch (alt2040) 
	    	            	{
	    	            	    case 1:
	    	            	        // PLSQLALLV1.g:7327:3: nonReserved= valid_expressionOperators_as_keywords
	    	            	        {
	    	            	        	PushFollow(Follow._valid_expressionOperators_as_keywords_in_column_alias57934);
	    	            	        	nonReserved = valid_expressionOperators_as_keywords();
	    	            	        	PopFollow();
	    	            	        	if (state.failed) return retval;

	    	            	        }

	    	            	        break;
	    	            	    case 2:
	    	            	        // PLSQLALLV1.g:7331:5: ide1= id
	    	            	        {
	    	            	        	PushFollow(Follow._id_in_column_alias57948);
	    	            	        	ide1 = id();
	    	            	        	PopFollow();
	    	            	        	if (state.failed) return retval;

	    	            	        }

	    	            	        break;
	    	            	    case 3:
	    	            	        // PLSQLALLV1.g:7335:4: res1= valid_keywords_in_sql
	    	            	        {
	    	            	        	PushFollow(Follow._valid_keywords_in_sql_in_column_alias57962);
	    	            	        	res1 = valid_keywords_in_sql();
	    	            	        	PopFollow();
	    	            	        	if (state.failed) return retval;

	    	            	        }

	    	            	        break;
	    	            	    case 4:
	    	            	        // PLSQLALLV1.g:7339:3: Quoted_String1= alias_quoted_string
	    	            	        {
	    	            	        	PushFollow(Follow._alias_quoted_string_in_column_alias57980);
	    	            	        	Quoted_String1 = alias_quoted_string();
	    	            	        	PopFollow();
	    	            	        	if (state.failed) return retval;

	    	            	        }

	    	            	        break;

	    	            	}

	    	            	if ( state.backtracking == 0 )
	    	            	{
	    	            	  // Exactly one of nonReserved, ide1, res1 and Quoted_String1 is set,
	    	            	  // so the null-coalescing chain passes whichever name holder matched
	    	            	  // as the first argument. For example, "AS total" calls
	    	            	  // CreateSQLColumn(ide1, null). AS followed by a string token calls
	    	            	  // CreateSQLColumn(null, Quoted_String1).
	    	            	  PLSQLALLV1Parser.column_alias_return colRet = retval;
	    	            	  Antlr.Runtime.ParserRuleReturnScope<IToken> quest = nonReserved;
	    	            	  colRet.column = CreateSQLColumn(quest ?? ide1 ?? res1, Quoted_String1);
	    	            	}

	    	            }
	    	            break;
	    	        case 2:
	    	            // PLSQLALLV1.g:7342:4: SQL92_RESERVED_AS
	    	            {
	    	            	// A bare AS names nothing, so the rule returns the empty SQLColumn
	    	            	// created before parsing.
	    	            	Match(input,SQL92_RESERVED_AS,Follow._SQL92_RESERVED_AS_in_column_alias58005); if (state.failed) return retval;

	    	            }
	    	            break;
	    	        case 3:
	    	            // PLSQLALLV1.g:7343:4: (ide2= id |res2= valid_keywords_in_sql |Quoted_String2= alias_quoted_string )
	    	            {
	    	            	int alt2041 = 3;
	    	            	// This uses the same token grouping as the decision after AS, except
	    	            	// that SQL92_RESERVED_OVERLAPS is missing. That token is accepted as
	    	            	// an alias only when AS comes before it.
	    	            	switch (input.LA(1))
	    	            	{
	    	            	    case 24:
	    	            	    case INTRODUCER:
	    	            	    case PLSQL_NON_RESERVED_PIVOT:
	    	            	    case PLSQL_NON_RESERVED_UNPIVOT:
	    	            	    case 81:
	    	            	    case REGULAR_ID:
	    	            	    case SQL92_RESERVED_CURRENT:
	    	            	    case 149:
	    	            	    case SQL92_RESERVED_DELETE:
	    	            	    case 159:
	    	            	    case 160:
	    	            	    case 161:
	    	            	    case SQL92_RESERVED_FETCH:
	    	            	    case SQL92_RESERVED_PRIOR:
	    	            	    case 196:
	    	            	        alt2041 = 1;
	    	            	        break;
	    	            	    case 79:
	    	            	    case SQL92_RESERVED_END:
	    	            	        alt2041 = 2;
	    	            	        break;
	    	            	    case CHAR_STRING:
	    	            	    case CHAR_STRING_PERL:
	    	            	    case 59:
	    	            	        alt2041 = 3;
	    	            	        break;
	    	            	    default:
	    	            	        if (state.backtracking > 0)
	    	            	        {
	    	            	            state.failed = true;
	    	            	            return retval;
	    	            	        }
	    	            	        NoViableAltException nvae_d2041s0 =
	    	            	            new NoViableAltException("", 2041, 0, input);

	    	            	        throw nvae_d2041s0;
	    	            	}
	    	            	switch (alt2041) 
	    	            	{
	    	            	    case 1:
	    	            	        // PLSQLALLV1.g:7346:3: ide2= id
	    	            	        {
	    	            	        	PushFollow(Follow._id_in_column_alias58023);
	    	            	        	ide2 = id();
	    	            	        	PopFollow();
	    	            	        	if (state.failed) return retval;

	    	            	        }

	    	            	        break;
	    	            	    case 2:
	    	            	        // PLSQLALLV1.g:7350:4: res2= valid_keywords_in_sql
	    	            	        {
	    	            	        	PushFollow(Follow._valid_keywords_in_sql_in_column_alias58036);
	    	            	        	res2 = valid_keywords_in_sql();
	    	            	        	PopFollow();
	    	            	        	if (state.failed) return retval;

	    	            	        }

	    	            	        break;
	    	            	    case 3:
	    	            	        // PLSQLALLV1.g:7354:4: Quoted_String2= alias_quoted_string
	    	            	        {
	    	            	        	PushFollow(Follow._alias_quoted_string_in_column_alias58059);
	    	            	        	Quoted_String2 = alias_quoted_string();
	    	            	        	PopFollow();
	    	            	        	if (state.failed) return retval;

	    	            	        }

	    	            	        break;

	    	            	}

	    	            	if ( state.backtracking == 0 )
	    	            	{
	    	            	   // Without AS, only id, a keyword or a quoted string can match, so
	    	            	   // one of ide2, res2 or Quoted_String2 is non-null. For example, a
	    	            	   // plain identifier gives CreateSQLColumn(ide2, null).
	    	            	   retval.column = CreateSQLColumn(ide2 ?? res2, Quoted_String2); 
	    	            	}

	    	            }
	    	            break;

	    	    }
	    	    // For the bare-AS form, Start and Stop are the same AS token.
	    	    retval.Stop = input.LT(-1);
	        }
	        catch (RecognitionException e)
	        {
	        	ReportError(e);
	        	Recover(input,e);
	        }
	        finally
	        {
	            LeaveRule("column_alias", 910);
	        }
	        // After error recovery, the column returned may still be the empty SQLColumn created
	        // before parsing.
	        return retval;
	    }
	    // $ANTLR end "column_alias"
	}
}
