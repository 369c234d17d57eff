/*
 * Parses two kinds of PL/SQL expression syntax with recursive-descent rules over an ANTLR 3 token
 * stream: a bracketed, comma-separated list of conditions, and a dotted element reference with
 * optional attribute, dblink and argument parts. Both rules return a result whose expLinks carries
 * reference details. array_argument merges the details of each condition. general_element_part
 * builds a link per name and attribute, ties each argument list to the link it follows, and adds
 * the whole list to expLinks once parsing ends. All link-building runs only when
 * state.backtracking is zero, so speculative parses used by syntactic predicates leave nothing
 * behind; errors are reported and recovered inside each rule, which still returns its partly
 * filled result.
 */
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Collections.Generic;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class PLSQLALLV1Parser : BaseParser
{
    /// <summary>
    /// Parses a bracketed list of one or more conditions separated by commas and returns their
    /// combined expression details; for [a, b, c] the result starts as a's expLinks and then b's
    /// and c's are merged in, in that order. Empty brackets do not parse, because one
    /// condition_wrapper is required before the comma loop.
    /// </summary>
    [GrammarRule("array_argument")]
    private array_argument_return array_argument()
    {
        // EnterRule is paired with LeaveRule in the finally block, so every exit path, including
        // the early returns on state.failed, also leaves the rule.
        EnterRule("array_argument", 980);
        // Start is the first lookahead token, taken before anything is consumed; Stop is set only
        // after the closing bracket has matched.
        var retval = new array_argument_return(this) {Start = input.LT(1)};

        // Holds the first condition's result, whose expLinks seed the value that later conditions
        // are merged into.
        condition_wrapper_return firstCondition = null;

        condition_wrapper_return nextCondition = null;


        // The caller gets this empty details object when the action below is skipped, as in a
        // speculative parse or after an error raised before it runs.
        retval.expLinks = new PlSqlExpressionDetails(); 
        try 
    	{
            // PLSQLALLV1.g:5583:5: LEFT_BRACKET condition_wrapper ( COMMA condition_wrapper )* RIGHT_BRACKET
            {
            	// In a speculative parse a mismatch sets state.failed instead of throwing, so
            	// every match and sub-rule call is followed by a failed check that returns at
            	// once.
            	Match(input,LEFT_BRACKET,Follow._LEFT_BRACKET_in_array_argument62357); if (state.failed) return retval;

            	PushFollow(Follow._condition_wrapper_in_array_argument62364);
            	firstCondition = condition_wrapper();

            	PopFollow();
            	if (state.failed) return retval;

            	// Actions run only outside backtracking, so a predicate that tries this rule and
            	// then rewinds leaves no details behind; the result then refers to the first
            	// condition's details instead of the empty object, or to null if that result is
            	// null.
            	if (state.backtracking == 0)
            	{retval.expLinks = firstCondition != null ? firstCondition.expLinks : null;
            	}

            	// PLSQLALLV1.g:5583:36: ( COMMA condition_wrapper )*
            	try 
            	{
            	    // Loops once per COMMA; any other lookahead token ends the list, and the
            	    // closing bracket must follow.
            	    while (true)
            	    {
            	        int alt836 = 2;
            	        int LA836_0 = input.LA(1);

            	        // One token of lookahead is enough, because a COMMA always introduces
            	        // another condition.
            	        if ( (LA836_0 == COMMA) )
            	        {
            	            alt836 = 1;
            	        }


            	        switch (alt836) 
            		    {
            			case 1 :
            			    // PLSQLALLV1.g:5583:37: COMMA condition_wrapper
            			    {
            			    	Match(input,COMMA,Follow._COMMA_in_array_argument62382); if (state.failed) return retval;

            			    	PushFollow(Follow._condition_wrapper_in_array_argument62388);
            			    	nextCondition = condition_wrapper();

            			    	PopFollow();
            			    	if (state.failed) return retval;

            			    	// The accumulated details are passed by ref, so
            			    	// MergePlSqlExpressionDetails can also assign retval.expLinks, for
            			    	// example when the first condition left it null; merging follows
            			    	// source order.
            			    	if (state.backtracking == 0)
            			    	{MergePlSqlExpressionDetails(ref retval.expLinks, nextCondition != null ? nextCondition.expLinks : null);
            			    	}

            			    }
            			    continue;
            	        }

            	        // Reached when the lookahead is not a COMMA; in [a b] the loop stops
            	        // before b and the RIGHT_BRACKET match below fails.
            	        break;
            	    }

            	}
            	finally 
            	{
                }

            	Match(input,RIGHT_BRACKET,Follow._RIGHT_BRACKET_in_array_argument62410); if (state.failed) return retval;

            }


            	// Stop becomes the last consumed token, the closing bracket; when a
            	// RecognitionException is caught this line is skipped and Stop stays unset.
            	retval.Stop = input.LT(-1);
        }
    
        catch (RecognitionException re)
    	{
            // Errors are reported and recovered here instead of propagating, so the caller always
            // receives retval, possibly with only part of the details.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("array_argument", 980);

        }
        return retval;

    }

    /// <summary>
    /// Parses one element reference: an optional INTRODUCER with character-set name, a required
    /// first name, then an optional attribute, an optional dblink and a run of outer-join markers
    /// or argument lists, followed by any number of PERIOD-separated parts with the same optional
    /// tail. Each name and attribute becomes a link in linkList, argument lists are tied to the
    /// most recent link, and at the end the list is added to the returned expLinks.
    /// </summary>
    [GrammarRule("general_element_part")]
    private general_element_part_return general_element_part()
    {
        EnterRule("general_element_part", 981);
        var retval = new general_element_part_return(this) {Start = input.LT(1)};


        // The first set of variables serves the first name; the next* ones are reused and
        // overwritten on each PERIOD-separated part.
        ParserRuleReturnScope<IToken> charSetName = null;

        ParserRuleReturnScope<IToken> idExpression = null;

        ParserRuleReturnScope<IToken> plsqlAttribute = null;

        ParserRuleReturnScope<IToken> dbLink = null;

        function_argument_return functionArgument = null;

        ParserRuleReturnScope<IToken> nextIdExpression = null;

        ParserRuleReturnScope<IToken> nextPlsqlAttribute = null;

        ParserRuleReturnScope<IToken> nextDbLink = null;

        function_argument_return nextFunctionArgument = null;


        retval.expLinks = new PlSqlExpressionDetails();
        // link is handed to CreateLink and CreatePLSQLAttributeLink and updated by reference
        // through SetNextPreviousLink; it starts null, so the first name is created from a null
        // link.
        VEPlSqlServerLink link = null;
        // previousLink is the most recently created name or attribute link; argument lists parsed
        // after it are attached to it.
        VEPlSqlServerLink previousLink = null;
        // Gathers the links of this element in the order AddLinkToList and CreateDBLink receive
        // them, for AddGeneralElementExpressionLinks at the end.
        List<VEPlSqlServerLink> linkList = new List<VEPlSqlServerLink>();
        // Counts argument lists after the current name: reset to 0 for each new name and
        // incremented before IsArgumentIsAliasLink, so the first list after a name is numbered 1;
        // an attribute does not reset it.
        int indexFunctionArg = 0;
        try 
    	{
            {
            	// PLSQLALLV1.g:5591:4: ( char_set_name )?
            	int alt837 = 2;
            	// Only an INTRODUCER token starts the optional character-set prefix.
            	int LA837_0 = input.LA(1);

            	if ( (LA837_0 == INTRODUCER) )
            	{
            	    alt837 = 1;
            	}
            	switch (alt837) 
            	{
            	    case 1 :
            	        // PLSQLALLV1.g:0:0: char_set_name
            	        {
            	        	Match(input,INTRODUCER,Follow._INTRODUCER_in_general_element_part62446); if (state.failed) return retval;

            	        	PushFollow(Follow._char_set_name_in_general_element_part62452);
            	        	charSetName = char_set_name();

            	        	PopFollow();
            	        	if (state.failed) return retval;

            	        }
            	        break;

            	}

            	PushFollow(Follow._id_expression_with_SQL_Reserved_Keywords_in_general_element_part62470);
            	idExpression = id_expression_with_SQL_Reserved_Keywords();

            	PopFollow();
            	if (state.failed) return retval;

            	// The first link is created from a null link, recorded, and made the previous
            	// link, so the attribute, argument lists and first PERIOD part below all build on
            	// it.
            	if (state.backtracking == 0)
            	{link = CreateLink(idExpression, link);
            	                                                                          AddLinkToList(linkList, link);
            	                                                                          previousLink = link; indexFunctionArg = 0;
            	}

            	// PLSQLALLV1.g:5603:4: ( plsql_attribute )?
            	int alt838 = 2;
            	try 
            	{
            	    int LA838_0 = input.LA(1);

            	    // A PERCENT alone is not enough: the attribute is parsed only when the second
            	    // token's text matches one of eight names, ignoring case. For v%ROWTYPE or
            	    // c%NotFound it is taken; for a%b neither token is consumed here.
            	    if ( (LA838_0 == PERCENT) )
            	    {
            	        if ( (((input.LT(2).getText().equalsIgnoreCase("type")) || (input.LT(2).getText().equalsIgnoreCase("rowtype")) || (input.LT(2).getText().equalsIgnoreCase("bulk_exceptions")) || (input.LT(2).getText().equalsIgnoreCase("bulk_rowcount")) || (input.LT(2).getText().equalsIgnoreCase("found")) || (input.LT(2).getText().equalsIgnoreCase("isopen")) || (input.LT(2).getText().equalsIgnoreCase("notfound")) || (input.LT(2).getText().equalsIgnoreCase("rowcount")))) )
            	        {
            	            alt838 = 1;
            	        }
            	    }
            	}
            	finally 
            	{
            	}
            	switch (alt838) 
            	{
            	    case 1 :
            	        // PLSQLALLV1.g:0:0: plsql_attribute
            	        {
            	        	PushFollow(Follow._plsql_attribute_in_general_element_part62493);
            	        	plsqlAttribute = plsql_attribute();

            	        	PopFollow();
            	        	if (state.failed) return retval;

            	        	// The attribute link is made from the current link and passed with it
            	        	// through SetNextPreviousLink by reference; whatever previousLink
            	        	// holds afterwards is added to linkList and receives the argument
            	        	// lists that follow.
            	        	if (state.backtracking == 0)
            	        	{previousLink = CreatePLSQLAttributeLink(plsqlAttribute, link);
            	                                                                              SetNextPreviousLink(ref link, ref previousLink);
            	                                                                              AddLinkToList(linkList, previousLink);
            	        	}

            	        }
            	        break;

            	}

            	// PLSQLALLV1.g:5610:4: ( dblink )?
            	int alt839 = 2;
            	int LA839_0 = input.LA(1);

            	// Token type 9 alone decides whether the optional dblink part follows; it is
            	// consumed, and dblink parses what comes after it.
            	if ( (LA839_0 == 9) )
            	{
            	    alt839 = 1;
            	}
            	switch (alt839) 
            	{
            	    case 1 :
            	        // PLSQLALLV1.g:0:0: dblink
            	        {
            	        	Match(input,9,Follow._AT_SIGN_in_general_element_part62514); if (state.failed) return retval;

            	        	PushFollow(Follow._dblink_in_general_element_part62520);
            	        	dbLink = dblink();

            	        	PopFollow();
            	        	if (state.failed) return retval;

            	        	// The dblink result goes straight to the link list; link and
            	        	// previousLink are untouched, so later argument lists still attach to
            	        	// the name before the dblink.
            	        	if (state.backtracking == 0)
            	        	{CreateDBLink(dbLink, linkList);
            	        	}

            	        }
            	        break;

            	}

            	// PLSQLALLV1.g:5614:4: ( ( LEFT_PAREN PLUS_SIGN RIGHT_PAREN ) | ( function_argument ) )*
            	try 
            	{
            	    // Each pass consumes either an outer-join marker or one argument list, so a
            	    // name may be followed by several, as in f(a)(b) or col(+).
            	    while (true)
            	    {
            	        int alt841 = 2;
            	        try 
            	        {
            	            // dfa2155 decides from the lookahead whether another marker or
            	            // argument list belongs to this element; 1 means iterate, anything
            	            // else ends the loop.
            	            alt841 = dfa2155.Predict(input);
            	        }
            	        catch (NoViableAltException nvae)
            	        {
            	        	// NoViableAltException is a RecognitionException, so rethrowing it
            	        	// unchanged hands it to the rule's catch, which reports and recovers.
            	        	throw;
            	        }
            	        switch (alt841) 
            		    {
            			case 1 :
            			    {
            			    	// Once the loop has decided to iterate, up to three tokens choose
            			    	// the form. LEFT_PAREN PLUS_SIGN RIGHT_PAREN, confirmed by a
            			    	// syntactic predicate, is the outer-join marker; LEFT_PAREN
            			    	// PLUS_SIGN followed by an expression start, as in f(+1) where
            			    	// UNSIGNED_INTEGER follows, is an argument list; LEFT_PAREN
            			    	// followed by RIGHT_PAREN or an expression start, as in f() or
            			    	// f(x), is an argument list too.
            			    	int alt840 = 2;
            			    	int LA840_0 = input.LA(1);

            			    	if ( (LA840_0 == LEFT_PAREN) )
            			    	{
            			    	    int LA840_1 = input.LA(2);

            			    	    if ( (LA840_1 == PLUS_SIGN) )
            			    	    {
            			    	        int LA840_2 = input.LA(3);

            			    	        if ( (LA840_2 == RIGHT_PAREN) && (EvaluatePredicate(synpred449_PLSQLALLV1_fragment)) )
            			    	        {
            			    	            alt840 = 1;
            			    	        }
            			    	        else if ( (LA840_2 == 6 || LA840_2 == 12 || LA840_2 == 16 || LA840_2 == 18 || LA840_2 == COLON || LA840_2 == 24 || LA840_2 == 33 || LA840_2 == INTRODUCER || LA840_2 == LEFT_PAREN || LA840_2 == 55 || LA840_2 == 59 || LA840_2 == 67 || (LA840_2 >= PLSQL_NON_RESERVED_PIVOT && LA840_2 <= PLSQL_NON_RESERVED_UNPIVOT) || LA840_2 == 79 || LA840_2 == 81 || LA840_2 == PLUS_SIGN || LA840_2 == 104 || LA840_2 == 117 || LA840_2 == 135 || LA840_2 == 138 || LA840_2 == 144 || (LA840_2 >= SQL92_RESERVED_CURRENT && LA840_2 <= SQL92_RESERVED_DATE) || (LA840_2 >= SQL92_RESERVED_DEFAULT && LA840_2 <= SQL92_RESERVED_DELETE) || LA840_2 == SQL92_RESERVED_DISTINCT || (LA840_2 >= SQL92_RESERVED_END && LA840_2 <= SQL92_RESERVED_FETCH) || LA840_2 == SQL92_RESERVED_NULL || (LA840_2 >= SQL92_RESERVED_PRIOR && LA840_2 <= SQL92_RESERVED_PROCEDURE) || LA840_2 == 191 || LA840_2 == 196 || LA840_2 == 198 || LA840_2 == UNSIGNED_INTEGER) )
            			    	        {
            			    	            alt840 = 2;
            			    	        }
            			    	        else 
            			    	        {
            			    	            // In a speculative parse a dead end only sets
            			    	            // state.failed, so the enclosing predicate can reject
            			    	            // this path without an exception; only a real parse
            			    	            // throws NoViableAltException.
            			    	            if (state.backtracking > 0) {state.failed = true; return retval;}
            			    	            NoViableAltException nvae_d840s2 =
            			    	                new NoViableAltException("", 2154, 2, input);

            			    	            throw nvae_d840s2;
            			    	        }
            			    	    }
            			    	    else if ( (LA840_1 == 6 || LA840_1 == 12 || LA840_1 == 16 || LA840_1 == 18 || (LA840_1 >= COLON && LA840_1 <= COMMA) || LA840_1 == 24 || LA840_1 == 33 || LA840_1 == INTRODUCER || LA840_1 == LEFT_PAREN || LA840_1 == 55 || LA840_1 == 59 || LA840_1 == 67 || (LA840_1 >= PLSQL_NON_RESERVED_PIVOT && LA840_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA840_1 == 79 || LA840_1 == 81 || LA840_1 == 104 || LA840_1 == 117 || LA840_1 == RIGHT_PAREN || LA840_1 == 135 || LA840_1 == 138 || LA840_1 == 144 || (LA840_1 >= SQL92_RESERVED_CURRENT && LA840_1 <= SQL92_RESERVED_DATE) || (LA840_1 >= SQL92_RESERVED_DEFAULT && LA840_1 <= SQL92_RESERVED_DELETE) || LA840_1 == SQL92_RESERVED_DISTINCT || (LA840_1 >= SQL92_RESERVED_END && LA840_1 <= SQL92_RESERVED_FETCH) || (LA840_1 >= SQL92_RESERVED_NOT && LA840_1 <= SQL92_RESERVED_NULL) || (LA840_1 >= SQL92_RESERVED_PRIOR && LA840_1 <= SQL92_RESERVED_PROCEDURE) || LA840_1 == 191 || LA840_1 == 196 || LA840_1 == 198 || LA840_1 == UNSIGNED_INTEGER) )
            			    	    {
            			    	        alt840 = 2;
            			    	    }
            			    	    else 
            			    	    {
            			    	        if (state.backtracking > 0) {state.failed = true; return retval;}
            			    	        NoViableAltException nvae_d840s1 =
            			    	            new NoViableAltException("", 2154, 1, input);

            			    	        throw nvae_d840s1;
            			    	    }
            			    	}
            			    	else 
            			    	{
            			    	    // Reached only when the prediction chose to iterate but the
            			    	    // next token is not LEFT_PAREN.
            			    	    if (state.backtracking > 0) {state.failed = true; return retval;}
            			    	    NoViableAltException nvae_d840s0 =
            			    	        new NoViableAltException("", 2154, 0, input);

            			    	    throw nvae_d840s0;
            			    	}

            			    	switch (alt840) 
            			    	{
            			    	    // Outer-join marker: its three tokens are consumed with no
            			    	    // action, so (+) adds no link and leaves indexFunctionArg
            			    	    // unchanged.
            			    	    case 1 :
            			    	        // PLSQLALLV1.g:5616:6: LEFT_PAREN PLUS_SIGN RIGHT_PAREN
            			    	        {
            			    	        	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_general_element_part62576); if (state.failed) return retval;
            			    	        	Match(input,PLUS_SIGN,Follow._PLUS_SIGN_in_general_element_part62578); if (state.failed) return retval;
            			    	        	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_general_element_part62580); if (state.failed) return retval;

            			    	        }
            			    	        break;
            			    	    case 2 :
            			    	        // PLSQLALLV1.g:5622:5: function_argument
            			    	        {
            			    	        	PushFollow(Follow._function_argument_in_general_element_part62590);
            			    	        	functionArgument = function_argument();

            			    	        	PopFollow();
            			    	        	if (state.failed) return retval;

            			    	        	// The argument's details are first added to this
            			    	        	// rule's expLinks and then tied to previousLink as
            			    	        	// parameters. The counter goes up before
            			    	        	// IsArgumentIsAliasLink, so for f(a)(b) it receives 1
            			    	        	// for (a) and 2 for (b). A null argument result passes
            			    	        	// null to all three helpers.
            			    	        	if (state.backtracking == 0)
            			    	        	{CreateExpressionDetailsForFunctionArgument(ref retval.expLinks, functionArgument != null ? functionArgument.expLinks : null);
            			    	        	                                                                           SetParameterLinks(previousLink, functionArgument != null ? functionArgument.expLinks : null);
            			    	        	                                                                           indexFunctionArg++;
            			    	        	                                                                           IsArgumentIsAliasLink(previousLink, functionArgument != null ? functionArgument.expLinks : null,indexFunctionArg);
            			    	        	}

            			    	        }
            			    	        break;

            			    	}

            			    }
            			    continue;
            	        }

            	        break;
            	    }

            	}
            	finally 
            	{
            	}

            	// Runs once after the argument loop with the count of argument lists seen after
            	// the first name: 0 for col(+) or a bare name, 1 for f(x).
            	if (state.backtracking == 0)
            	{SetLastElementToFunctionLink(previousLink, indexFunctionArg);
            	}

            	// PLSQLALLV1.g:5632:4: ( PERIOD id_expression_with_SQL_Reserved_Keywords ( plsql_attribute )? ( dblink )? ( ( LEFT_PAREN PLUS_SIGN RIGHT_PAREN ) | ( function_argument ) )* )*
            	try 
            	{
            	    // Each pass handles one PERIOD-separated part with the same optional
            	    // attribute, dblink and argument tail as the first name; for pkg.proc(x) it
            	    // runs once, for proc.
            	    while (true)
            	    {
            	        int alt854 = 2;
            	        int LA854_0 = input.LA(1);

            	        // A PERIOD is taken only when the synpred450 speculative parse succeeds;
            	        // otherwise the loop ends and the PERIOD is left for the enclosing rule.
            	        if ( (LA854_0 == PERIOD) && (EvaluatePredicate(synpred450_PLSQLALLV1_fragment)))
            	        {
            	            alt854 = 1;
            	        }


            	        switch (alt854) 
            		    {
            			case 1 :
            			    // PLSQLALLV1.g:5633:4: PERIOD id_expression_with_SQL_Reserved_Keywords ( plsql_attribute )? ( dblink )? ( ( LEFT_PAREN PLUS_SIGN RIGHT_PAREN ) | ( function_argument ) )*
            			    {
            			    	Match(input,PERIOD,Follow._PERIOD_in_general_element_part62632); if (state.failed) return retval;

            			    	PushFollow(Follow._id_expression_with_SQL_Reserved_Keywords_in_general_element_part62639);
            			    	nextIdExpression = id_expression_with_SQL_Reserved_Keywords();

            			    	PopFollow();
            			    	if (state.failed) return retval;

            			    	// Unlike the first name, the new link is created with the current
            			    	// link as its second argument and passed through
            			    	// SetNextPreviousLink before being recorded; for pkg.proc, proc's
            			    	// link is made from pkg's. The counter restarts at 0 so argument
            			    	// lists are counted per part.
            			    	if (state.backtracking == 0)
            			    	{previousLink = CreateLink(nextIdExpression, link);
            			    	          SetNextPreviousLink(ref link, ref previousLink);
            			    	          AddLinkToList(linkList, previousLink);
            			    	          indexFunctionArg = 0;
            			    	}

            			    	// PLSQLALLV1.g:5641:5: ( plsql_attribute )?
            			    	int alt842 = 2;
            			    	try 
            			    	{
            			    	    int LA842_0 = input.LA(1);

            			    	    if ( (LA842_0 == PERCENT) )
            			    	    {
            			    	        // Same eight-name check as for the first name; only a
            			    	        // matching second token lets plsql_attribute run on this
            			    	        // part.
            			    	        if ( (((input.LT(2).getText().equalsIgnoreCase("type")) || (input.LT(2).getText().equalsIgnoreCase("rowtype")) || (input.LT(2).getText().equalsIgnoreCase("bulk_exceptions")) || (input.LT(2).getText().equalsIgnoreCase("bulk_rowcount")) || (input.LT(2).getText().equalsIgnoreCase("found")) || (input.LT(2).getText().equalsIgnoreCase("isopen")) || (input.LT(2).getText().equalsIgnoreCase("notfound")) || (input.LT(2).getText().equalsIgnoreCase("rowcount")))) )
            			    	        {
            			    	            alt842 = 1;
            			    	        }
            			    	    }
            			    	}
            			    	finally 
            			    	{
            			    	}
            			    	switch (alt842) 
            			    	{
            			    	    case 1 :
            			    	        // PLSQLALLV1.g:0:0: plsql_attribute
            			    	        {
            			    	        	PushFollow(Follow._plsql_attribute_in_general_element_part62662);
            			    	        	nextPlsqlAttribute = plsql_attribute();

            			    	        	PopFollow();
            			    	        	if (state.failed) return retval;

            			    	        	// As for the first name, previousLink after
            			    	        	// SetNextPreviousLink is recorded and receives this
            			    	        	// part's later argument lists.
            			    	        	if (state.backtracking == 0)
            			    	        	{previousLink = CreatePLSQLAttributeLink(nextPlsqlAttribute, link);
            			    	                                                                                          SetNextPreviousLink(ref link, ref previousLink);
            			    	                                                                                          AddLinkToList(linkList, previousLink);
            			    	        	}

            			    	        }
            			    	        break;

            			    	}

            			    	// PLSQLALLV1.g:5648:5: ( dblink )?
            			    	int alt843 = 2;
            			    	int LA843_0 = input.LA(1);

            			    	if ( (LA843_0 == 9) )
            			    	{
            			    	    alt843 = 1;
            			    	}
            			    	switch (alt843) 
            			    	{
            			    	    case 1 :
            			    	        // PLSQLALLV1.g:0:0: dblink
            			    	        {
            			    	        	Match(input,9,Follow._AT_SIGN_in_general_element_part62683); if (state.failed) return retval;

            			    	        	PushFollow(Follow._dblink_in_general_element_part62689);
            			    	        	nextDbLink = dblink();

            			    	        	PopFollow();
            			    	        	if (state.failed) return retval;

            			    	        	// As for the first name, the dblink goes straight into
            			    	        	// linkList and leaves link and previousLink unchanged.
            			    	        	if (state.backtracking == 0)
            			    	        	{CreateDBLink(nextDbLink, linkList);
            			    	        	}

            			    	        }
            			    	        break;

            			    	}

            			    	// PLSQLALLV1.g:5652:5: ( ( LEFT_PAREN PLUS_SIGN RIGHT_PAREN ) | ( function_argument ) )*
            			    	try 
            			    	{
            			    	    while (true)
            			    	    {
            			    	        int alt845 = 2;
            			    	        try 
            			    	        {
            			    	            // dfa2159 makes the iterate-or-stop decision for this
            			    	            // part's tail, as dfa2155 does for the first name.
            			    	            alt845 = dfa2159.Predict(input);
            			    	        }
            			    	        catch (NoViableAltException nvae)
            			    	        {
            			    	        	throw;
            			    	        }
            			    	        switch (alt845) 
            			    		    {
            			    			case 1 :
            			    			    {
            			    			    	int alt844 = 2;
            			    			    	int LA844_0 = input.LA(1);

            			    			    	if ( (LA844_0 == LEFT_PAREN) )
            			    			    	{
            			    			    	    int LA844_1 = input.LA(2);

            			    			    	    if ( (LA844_1 == PLUS_SIGN) )
            			    			    	    {
            			    			    	        int LA844_2 = input.LA(3);

            			    			    	        // Same three-token choice as for the first name,
            			    			    	        // with synpred452 confirming the (+) marker.
            			    			    	        if ( (LA844_2 == RIGHT_PAREN) && (EvaluatePredicate(synpred452_PLSQLALLV1_fragment)) )
            			    			    	        {
            			    			    	            alt844 = 1;
            			    			    	        }
            			    			    	        else if ( (LA844_2 == 6 || LA844_2 == 12 || LA844_2 == 16 || LA844_2 == 18 || LA844_2 == COLON || LA844_2 == 24 || LA844_2 == 33 || LA844_2 == INTRODUCER || LA844_2 == LEFT_PAREN || LA844_2 == 55 || LA844_2 == 59 || LA844_2 == 67 || (LA844_2 >= PLSQL_NON_RESERVED_PIVOT && LA844_2 <= PLSQL_NON_RESERVED_UNPIVOT) || LA844_2 == 79 || LA844_2 == 81 || LA844_2 == PLUS_SIGN || LA844_2 == 104 || LA844_2 == 117 || LA844_2 == 135 || LA844_2 == 138 || LA844_2 == 144 || (LA844_2 >= SQL92_RESERVED_CURRENT && LA844_2 <= SQL92_RESERVED_DATE) || (LA844_2 >= SQL92_RESERVED_DEFAULT && LA844_2 <= SQL92_RESERVED_DELETE) || LA844_2 == SQL92_RESERVED_DISTINCT || (LA844_2 >= SQL92_RESERVED_END && LA844_2 <= SQL92_RESERVED_FETCH) || LA844_2 == SQL92_RESERVED_NULL || (LA844_2 >= SQL92_RESERVED_PRIOR && LA844_2 <= SQL92_RESERVED_PROCEDURE) || LA844_2 == 191 || LA844_2 == 196 || LA844_2 == 198 || LA844_2 == UNSIGNED_INTEGER) )
            			    			    	        {
            			    			    	            alt844 = 2;
            			    			    	        }
            			    			    	        else 
            			    			    	        {
            			    			    	            if (state.backtracking > 0) {state.failed = true; return retval;}
            			    			    	            NoViableAltException nvae_d844s2 =
            			    			    	                new NoViableAltException("", 2158, 2, input);

            			    			    	            throw nvae_d844s2;
            			    			    	        }
            			    			    	    }
            			    			    	    else if ( (LA844_1 == 6 || LA844_1 == 12 || LA844_1 == 16 || LA844_1 == 18 || (LA844_1 >= COLON && LA844_1 <= COMMA) || LA844_1 == 24 || LA844_1 == 33 || LA844_1 == INTRODUCER || LA844_1 == LEFT_PAREN || LA844_1 == 55 || LA844_1 == 59 || LA844_1 == 67 || (LA844_1 >= PLSQL_NON_RESERVED_PIVOT && LA844_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA844_1 == 79 || LA844_1 == 81 || LA844_1 == 104 || LA844_1 == 117 || LA844_1 == RIGHT_PAREN || LA844_1 == 135 || LA844_1 == 138 || LA844_1 == 144 || (LA844_1 >= SQL92_RESERVED_CURRENT && LA844_1 <= SQL92_RESERVED_DATE) || (LA844_1 >= SQL92_RESERVED_DEFAULT && LA844_1 <= SQL92_RESERVED_DELETE) || LA844_1 == SQL92_RESERVED_DISTINCT || (LA844_1 >= SQL92_RESERVED_END && LA844_1 <= SQL92_RESERVED_FETCH) || (LA844_1 >= SQL92_RESERVED_NOT && LA844_1 <= SQL92_RESERVED_NULL) || (LA844_1 >= SQL92_RESERVED_PRIOR && LA844_1 <= SQL92_RESERVED_PROCEDURE) || LA844_1 == 191 || LA844_1 == 196 || LA844_1 == 198 || LA844_1 == UNSIGNED_INTEGER) )
            			    			    	    {
            			    			    	        alt844 = 2;
            			    			    	    }
            			    			    	    else 
            			    			    	    {
            			    			    	        if (state.backtracking > 0) {state.failed = true; return retval;}
            			    			    	        NoViableAltException nvae_d844s1 =
            			    			    	            new NoViableAltException("", 2158, 1, input);

            			    			    	        throw nvae_d844s1;
            			    			    	    }
            			    			    	}
            			    			    	else 
            			    			    	{
            			    			    	    if (state.backtracking > 0) {state.failed = true; return retval;}
            			    			    	    NoViableAltException nvae_d844s0 =
            			    			    	        new NoViableAltException("", 2158, 0, input);

            			    			    	    throw nvae_d844s0;
            			    			    	}

            			    			    	switch (alt844) 
            			    			    	{
            			    			    	    case 1 :
            			    			    	        // PLSQLALLV1.g:5654:7: LEFT_PAREN PLUS_SIGN RIGHT_PAREN
            			    			    	        {
            			    			    	        	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_general_element_part62752); if (state.failed) return retval;
            			    			    	        	Match(input,PLUS_SIGN,Follow._PLUS_SIGN_in_general_element_part62754); if (state.failed) return retval;
            			    			    	        	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_general_element_part62756); if (state.failed) return retval;

            			    			    	        }
            			    			    	        break;
            			    			    	    case 2 :
            			    			    	        // PLSQLALLV1.g:5660:6: function_argument
            			    			    	        {
            			    			    	        	PushFollow(Follow._function_argument_in_general_element_part62768);
            			    			    	        	nextFunctionArgument = function_argument();

            			    			    	        	PopFollow();
            			    			    	        	if (state.failed) return retval;

            			    			    	        	// Argument lists of every part are passed into the
            			    			    	        	// same retval.expLinks, so for a(x).b(y) both x's
            			    			    	        	// and y's details go there, while parameter links go
            			    			    	        	// to each part's own previousLink.
            			    			    	        	if (state.backtracking == 0)
            			    			    	        	{CreateExpressionDetailsForFunctionArgument(ref retval.expLinks, nextFunctionArgument != null ? nextFunctionArgument.expLinks : null);
            			    			    	        	                                                                                   SetParameterLinks(previousLink, nextFunctionArgument != null ? nextFunctionArgument.expLinks : null);
            			    			    	        	                                                                                   indexFunctionArg++;
            			    			    	        	                                                                                   IsArgumentIsAliasLink(previousLink,
            			    			    	        	                                                                                 nextFunctionArgument != null ? nextFunctionArgument.expLinks : null,
            			    			    	        	                                                                                 indexFunctionArg);
            			    			    	        	}

            			    			    	        }
            			    			    	        break;

            			    			    	}

            			    			    }
            			    			    continue;
            			    	        }

            			    	        break;
            			    	    }

            			    	}
            			    	finally 
            			    	{
            			    	}

            			    	// Called for every part after its argument loop, even when the
            			    	// count is 0, just as for the first name.
            			    	if (state.backtracking == 0)
            			    	{SetLastElementToFunctionLink(previousLink, indexFunctionArg);
            			    	}

            			    }
            			    continue;
            	        }

            	        // Ends when the next token is not a PERIOD or the predicate rejects it.
            	        break;
            	    }

            	}
            	finally 
            	{
            	}


            }

            // Skipped, together with the link step below, when a RecognitionException is caught.
            retval.Stop = input.LT(-1);


            	// linkList is added to expLinks only here, after every part is parsed, so an error
            	// or a speculative parse leaves expLinks without element links even though
            	// argument details added earlier are already in it.
            	if (state.backtracking == 0)
            	{AddGeneralElementExpressionLinks(ref retval.expLinks, linkList);
            	}
        }
    
        catch (RecognitionException re)
    	{
            // As in array_argument, the error is reported and recovered here, and the partly built
            // retval is still returned.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("general_element_part", 981);

        }
        return retval;

    }
}
}
