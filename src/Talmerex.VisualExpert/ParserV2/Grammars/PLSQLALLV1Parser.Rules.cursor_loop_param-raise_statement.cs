/*
 * Parses the loop-control part of FOR and FORALL statements, plus NULL and RAISE statements, and
 * turns the names it meets into dependency links when it is not parsing speculatively.
 * cursor_loop_param chooses between a numeric range and a record loop over a cursor or a
 * parenthesised query. It creates an item for the loop variable and stores the lower-bound, query
 * or cursor links beneath that item. forall_statement hands its range to bounds_clause, which uses
 * between_bound, lower_bound and upper_bound; the last two wrap concatenation and return its
 * expression details. Each rule checks state.failed after every sub-rule call, so a failed trial
 * unwinds at once, and runs link actions only when state.backtracking is zero, so predicate trials
 * never record links.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System.Collections.Generic;
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public partial class PLSQLALLV1Parser : BaseParser
{
	// $ANTLR start "cursor_loop_param"
	// ../../MyProject/Java/PLSQLALLV1Parser.g:6853:1: cursor_loop_param[] : (a= index_name i= in_key ( reverse_key )? b= lower_bound DOUBLE_PERIOD upper_bound | record_name i= in_key ( LEFT_PAREN select_statement RIGHT_PAREN |c= cursor_name (d= function_argument )? ) );
	[GrammarRuleAttribute("cursor_loop_param")]
	
	private void cursor_loop_param()
	{
		// Paired with LeaveRule in the finally block, so every exit path keeps the pair balanced,
		// including the early returns on state.failed.
		EnterRule("cursor_loop_param", 685);
		// g is the item for the loop variable. Each alternative creates it in its first action and
		// passes it as the ancestor to the links stored later, so it must be set before those
		// actions run. The other locals hold the results of sub-rules that later actions read.
		Antlr.Runtime.ParserRuleReturnScope<IToken> a =null;PLSQLALLV1Parser.lower_bound_return b =null;PLSQLALLV1Parser.record_name_return c =null;PLSQLALLV1Parser.select_statement_return d =null;PLSQLALLV1Parser.cursor_name_return e =null;PLSQLALLV1Parser.function_argument_return f =null;VESqlServerItem g =null;

		try 
    	{
    	    // alt266 first holds the type of the lookahead token, then is overwritten with the
    	    // chosen alternative: 1 for the numeric range form and 2 for the record form.
    	    int alt266 = 2;
    	    try
    	    {
    	    alt266 = ((Antlr.Runtime.IIntStream) input).LA(1);
    	    switch ( alt266 )
    	    {
    	    // A token that can begin either an index name or a record name does not show which
    	    // form follows. The syntactic predicate therefore tries the range form ahead of time;
    	    // if it matches, alternative 1 is taken, otherwise the record form. For example, FOR i
    	    // IN 1 .. 10 passes the predicate, while FOR r IN c_emp does not.
    	    case 45:
    	    	{
    	        int LA266_1 = ((Antlr.Runtime.IIntStream) input).LA(2);

    	        if ( (EvaluatePredicate(synpred265_PLSQLALLV1_fragment)) )
    	        {
    	            alt266 = 1;
    	        }
    	        else
    	        {
    	            alt266 = 2;
    	        }
    	        }
    	        break;
    	    case REGULAR_ID:
    	    	{
    	        int LA266_3 = ((Antlr.Runtime.IIntStream) input).LA(2);

    	        if ( (EvaluatePredicate(synpred265_PLSQLALLV1_fragment)) )
    	        {
    	            alt266 = 1;
    	        }
    	        else
    	        {
    	            alt266 = 2;
    	        }
    	        }
    	        break;
    	    case 24:
    	    	{
    	        int LA266_5 = ((Antlr.Runtime.IIntStream) input).LA(2);

    	        if ( (EvaluatePredicate(synpred265_PLSQLALLV1_fragment)) )
    	        {
    	            alt266 = 1;
    	        }
    	        else
    	        {
    	            alt266 = 2;
    	        }
    	        }
    	        break;
    	    case 160:
    	    	{
    	        int LA266_7 = ((Antlr.Runtime.IIntStream) input).LA(2);

    	        if ( (EvaluatePredicate(synpred265_PLSQLALLV1_fragment)) )
    	        {
    	            alt266 = 1;
    	        }
    	        else
    	        {
    	            alt266 = 2;
    	        }
    	        }
    	        break;
    	    case 153:
    	    	{
    	        int LA266_9 = ((Antlr.Runtime.IIntStream) input).LA(2);

    	        if ( (EvaluatePredicate(synpred265_PLSQLALLV1_fragment)) )
    	        {
    	            alt266 = 1;
    	        }
    	        else
    	        {
    	            alt266 = 2;
    	        }
    	        }
    	        break;
    	    case 149:
    	    	{
    	        int LA266_11 = ((Antlr.Runtime.IIntStream) input).LA(2);

    	        if ( (EvaluatePredicate(synpred265_PLSQLALLV1_fragment)) )
    	        {
    	            alt266 = 1;
    	        }
    	        else
    	        {
    	            alt266 = 2;
    	        }
    	        }
    	        break;
    	    case 183:
    	    	{
    	        int LA266_13 = ((Antlr.Runtime.IIntStream) input).LA(2);

    	        if ( (EvaluatePredicate(synpred265_PLSQLALLV1_fragment)) )
    	        {
    	            alt266 = 1;
    	        }
    	        else
    	        {
    	            alt266 = 2;
    	        }
    	        }
    	        break;
    	    case 81:
    	    	{
    	        int LA266_15 = ((Antlr.Runtime.IIntStream) input).LA(2);

    	        if ( (EvaluatePredicate(synpred265_PLSQLALLV1_fragment)) )
    	        {
    	            alt266 = 1;
    	        }
    	        else
    	        {
    	            alt266 = 2;
    	        }
    	        }
    	        break;
    	    case 148:
    	    	{
    	        int LA266_17 = ((Antlr.Runtime.IIntStream) input).LA(2);

    	        if ( (EvaluatePredicate(synpred265_PLSQLALLV1_fragment)) )
    	        {
    	            alt266 = 1;
    	        }
    	        else
    	        {
    	            alt266 = 2;
    	        }
    	        }
    	        break;
    	    case 196:
    	    	{
    	        int LA266_19 = ((Antlr.Runtime.IIntStream) input).LA(2);

    	        if ( (EvaluatePredicate(synpred265_PLSQLALLV1_fragment)) )
    	        {
    	            alt266 = 1;
    	        }
    	        else
    	        {
    	            alt266 = 2;
    	        }
    	        }
    	        break;
    	    case 161:
    	    	{
    	        int LA266_21 = ((Antlr.Runtime.IIntStream) input).LA(2);

    	        if ( (EvaluatePredicate(synpred265_PLSQLALLV1_fragment)) )
    	        {
    	            alt266 = 1;
    	        }
    	        else
    	        {
    	            alt266 = 2;
    	        }
    	        }
    	        break;
    	    case 159:
    	    	{
    	        int LA266_23 = ((Antlr.Runtime.IIntStream) input).LA(2);

    	        if ( (EvaluatePredicate(synpred265_PLSQLALLV1_fragment)) )
    	        {
    	            alt266 = 1;
    	        }
    	        else
    	        {
    	            alt266 = 2;
    	        }
    	        }
    	        break;
    	    case PLSQL_NON_RESERVED_PIVOT:
    	    	{
    	        int LA266_25 = ((Antlr.Runtime.IIntStream) input).LA(2);

    	        if ( (EvaluatePredicate(synpred265_PLSQLALLV1_fragment)) )
    	        {
    	            alt266 = 1;
    	        }
    	        else
    	        {
    	            alt266 = 2;
    	        }
    	        }
    	        break;
    	    case PLSQL_NON_RESERVED_UNPIVOT:
    	    	{
    	        int LA266_27 = ((Antlr.Runtime.IIntStream) input).LA(2);

    	        if ( (EvaluatePredicate(synpred265_PLSQLALLV1_fragment)) )
    	        {
    	            alt266 = 1;
    	        }
    	        else
    	        {
    	            alt266 = 2;
    	        }
    	        }
    	        break;
    	    case SQL92_RESERVED_FETCH:
    	    	{
    	        int LA266_33 = ((Antlr.Runtime.IIntStream) input).LA(2);

    	        if ( (EvaluatePredicate(synpred265_PLSQLALLV1_fragment)) )
    	        {
    	            alt266 = 1;
    	        }
    	        else
    	        {
    	            alt266 = 2;
    	        }
    	        }
    	        break;
    	    // These two token types pick the record form directly, with no predicate trial.
    	    case 12:
    	    	{
    	        alt266 = 2;
    	        }
    	        break;
    	    case 20:
    	    	{
    	        alt266 = 2;
    	        }
    	        break;
    		default:
    		    // During a speculative parse a mismatch only sets state.failed, so the enclosing
    		    // predicate sees a failure. On a real parse the exception thrown here is caught
    		    // below, reported and recovered from.
    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    		    NoViableAltException nvae266_0 =
    		        new NoViableAltException("", 1495, 0, input);

    		    throw nvae266_0;
    	    }

    	}
    	finally 
    	{
    	}
    	switch (alt266) 
    	{
    	// Numeric range form: index name, IN, optional REVERSE, then lower .. upper.
    	case 1 :
    	    // ../../MyProject/Java/PLSQLALLV1Parser.g:6854:3: a= index_name i= in_key ( reverse_key )? b= lower_bound DOUBLE_PERIOD upper_bound
    	    {
    	    	// PushFollow records what may follow this call, so that error recovery inside
    	    	// index_name can resynchronise; PopFollow removes it again after the call.
    	    	PushFollow(Follow._index_name_in_cursor_loop_param33763);
    	    	a = index_name();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	if (state.backtracking == 0) 
    	    	{
    	    	   // The index variable's links and item are built before the bounds are read,
    	    	   // because the lower-bound action below needs both g and a as its ancestor data.
    	    	   CreateIndexVariableLinks(a);g = CreateIndexVariableItem(a);
    	    	}
    	    	PushFollow(Follow._in_key_in_cursor_loop_param33774);
    	    	in_key();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	// ../../MyProject/Java/PLSQLALLV1Parser.g:6856:3: ( reverse_key )?
    	    	int alt267 = 2;
    	    	try 
    	    	{
    	    	    alt267 = ((Antlr.Runtime.IIntStream) input).LA(1);
    	    	    // REVERSE is not its own token type. It arrives as REGULAR_ID and is
    	    	    // recognised only by its text, compared case-insensitively. In FOR i IN
    	    	    // REVERSE 1 .. 10 the word is consumed by reverse_key; without it, parsing
    	    	    // moves straight on to lower_bound.
    	    	    if ( alt267 == REGULAR_ID )
    	    	    {
    	    	        int LA267_1 = ((Antlr.Runtime.IIntStream) input).LA(2);

    	    	        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "reverse") ) )
    	    	        {
    	    	            alt267 = 1;
    	    	        }
    	    	    }
    	    	}
    	    	finally 
    	    	{
    	    	}
    	    	switch ( alt267 ) 
    	    	{
    	    	    case 1 :
    	    	        // ../../MyProject/Java/PLSQLALLV1Parser.g:0:0: reverse_key
    	    	        {
    	    	        	PushFollow(Follow._reverse_key_in_cursor_loop_param33776);
    	    	        	reverse_key();
    	    	        	PopFollow();
    	    	        	if (state.failed) return ;

    	    	        }
    	    	        break;

    	    	}

    	    	PushFollow(Follow._lower_bound_in_cursor_loop_param33783);
    	    	b = lower_bound();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	if (state.backtracking == 0) 
    	    	{
    	    	   // The links from the lower-bound expression are stored under the loop variable
    	    	   // item g. If lower_bound returned nothing, the default value is passed instead.
    	    	   StoreAncestorLinkForInteger((b != null)?b.expLinks:default(PlSqlExpressionDetails), g, a);
    	    	}
    	    	// In a speculative parse Match sets state.failed instead of throwing, which is why
    	    	// the failure check follows on the same line.
    	    	Match(input,DOUBLE_PERIOD,Follow._DOUBLE_PERIOD_in_cursor_loop_param33793); if (state.failed) return ;
    	    	PushFollow(Follow._upper_bound_in_cursor_loop_param33795);
    	    	upper_bound();
    	    	PopFollow();
    	    	if (state.failed) return ;

    	    }
    	    break;
    	// Record form: record name, IN, then either a parenthesised SELECT or a cursor name with
    	// optional arguments.
    	case 2 :
    	    // ../../MyProject/Java/PLSQLALLV1Parser.g:6862:5: record_name i= in_key ( LEFT_PAREN select_statement RIGHT_PAREN |c= cursor_name (d= function_argument )? )
    	    {
    	    	PushFollow(Follow._record_name_in_cursor_loop_param33808);
    	    	c = record_name();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	if (state.backtracking == 0) 
    	    	{
    	    	   // In this form the item is created from the record name. No index-variable
    	    	   // links are made, unlike in the range form.
    	    	   g = CreateIndexVariableItem(c);
    	    	}
    	    	PushFollow(Follow._in_key_in_cursor_loop_param33819);
    	    	in_key();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	// ../../MyProject/Java/PLSQLALLV1Parser.g:6864:3: ( LEFT_PAREN select_statement RIGHT_PAREN |c= cursor_name (d= function_argument )? )
    	    	int alt269 = 2;
    	    	try 
    	    	{
    	    	    // alt269 again holds the token type first. The long token list below contains
    	    	    // the types that can begin a cursor name and picks alternative 2 directly. Any
    	    	    // other token is a syntax error.
    	    	    alt269 = ((Antlr.Runtime.IIntStream) input).LA(1);
    	    	    if ( alt269 == LEFT_PAREN )
    	    	    {
    	    	        int LA269_1 = ((Antlr.Runtime.IIntStream) input).LA(2);

    	    	        // An opening parenthesis alone does not show which branch applies. The
    	    	        // predicate checks whether a complete parenthesised SELECT follows; if it
    	    	        // does not, the cursor-name branch is taken.
    	    	        if ( (EvaluatePredicate(synpred266_PLSQLALLV1_fragment)) )
    	    	        {
    	    	            alt269 = 1;
    	    	        }
    	    	        else
    	    	        {
    	    	            alt269 = 2;
    	    	        }
    	    	    }
    	    	    else if ( (alt269 == 6 || alt269 == 12 || alt269 == 16 || alt269 == 18 || alt269 == 20 || alt269 == 24 || alt269 == 33 || alt269 == 45 || alt269 == 55 || alt269 == 59 || alt269 == PLSQL_NON_RESERVED_CONNECT_BY_ROOT || (alt269 >= PLSQL_NON_RESERVED_PIVOT && alt269 <= PLSQL_NON_RESERVED_UNPIVOT) || alt269 == 79 || alt269 == 81 || alt269 == 93 || alt269 == 104 || alt269 == 117 || alt269 == 135 || alt269 == 138 || alt269 == 144 || (alt269 >= SQL92_RESERVED_CURRENT && alt269 <= SQL92_RESERVED_DATE) || (alt269 >= SQL92_RESERVED_DEFAULT && alt269 <= SQL92_RESERVED_DELETE) || alt269 == SQL92_RESERVED_DISTINCT || (alt269 >= SQL92_RESERVED_END && alt269 <= SQL92_RESERVED_FETCH) || (alt269 >= SQL92_RESERVED_NOT && alt269 <= SQL92_RESERVED_NULL) || (alt269 >= SQL92_RESERVED_PRIOR && alt269 <= SQL92_RESERVED_PROCEDURE) || alt269 == 191 || alt269 == SQL92_RESERVED_TRUE || alt269 == 198 || alt269 == UNSIGNED_INTEGER) )
    	    	    {
    	    	        alt269 = 2;
    	    	    }
    	    	    else 
    	    	    {
    	    	        // Inside a trial, failure is signalled through the flag; outside one,
    	    	        // NoViableAltException is raised and handled by the catch at the end of
    	    	        // the rule.
    	    	        if (state.backtracking > 0) 
    	    	        {state.failed = true; return ;}
    	    	        NoViableAltException nvae269_0 =
    	    	            new NoViableAltException("", 1494, 0, input);

    	    	        throw nvae269_0;
    	    	    }
    	    	}
    	    	finally 
    	    	{
    	    	}
    	    	switch ( alt269 ) 
    	    	{
    	    	    case 1 :
    	    	        // ../../MyProject/Java/PLSQLALLV1Parser.g:6865:5: LEFT_PAREN select_statement RIGHT_PAREN
    	    	        {
    	    	        	// Inline query, as in FOR r IN (SELECT ename FROM emp).
    	    	        	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_cursor_loop_param33846); if (state.failed) return ;
    	    	        	PushFollow(Follow._select_statement_in_cursor_loop_param33877);
    	    	        	d = select_statement();
    	    	        	PopFollow();
    	    	        	if (state.failed) return ;
    	    	        	if (state.backtracking == 0) 
    	    	        	{
    	    	        	   // The SELECT statement's context is turned into a list of links,
    	    	        	   // which is stored under the record item g with the flag set to
    	    	        	   // true.
    	    	        	   List<Talmerex.VisualExpert.ParserV2.Model.VEPlSqlServerLink> selectStatementlinks = GenerateLinksFromSelectStatement((d != null) ? d.selStatement : default); StoreAncestorLink(selectStatementlinks, g, true);
    	    	        	}
    	    	        	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_cursor_loop_param33890); if (state.failed) return ;

    	    	        }
    	    	        break;
    	    	    case 2 :
    	    	        // ../../MyProject/Java/PLSQLALLV1Parser.g:6880:5: c= cursor_name (d= function_argument )?
    	    	        {
    	    	        	// Named cursor, as in FOR r IN c_emp(10).
    	    	        	PushFollow(Follow._cursor_name_in_cursor_loop_param33898);
    	    	        	e = cursor_name();
    	    	        	PopFollow();
    	    	        	if (state.failed) return ;
    	    	        	if (state.backtracking == 0) 
    	    	        	{
    	    	        	   // The same expression details are used twice: once to create the
    	    	        	   // cursor link and once to store them under the record item g.
    	    	        	   CreateCursorLink((e != null) ? e.expLinks : default(PlSqlExpressionDetails));StoreAncestorLink((e != null) ? e.expLinks : default(PlSqlExpressionDetails), g);
    	    	        	}
    	    	        	// ../../MyProject/Java/PLSQLALLV1Parser.g:6882:3: (d= function_argument )?
    	    	        	int alt268 = 2;
    	    	        	try 
    	    	        	{
    	    	        	    // The argument list is optional and is chosen only when the next
    	    	        	    // token is an opening parenthesis. In c_emp(10) the "(" leads to
    	    	        	    // function_argument; a bare c_emp skips it.
    	    	        	    int LA268_1 = ((Antlr.Runtime.IIntStream) input).LA(1);

    	    	        	    if ( (LA268_1 == LEFT_PAREN) )
    	    	        	    {
    	    	        	        alt268 = 1;
    	    	        	    }
    	    	        	}
    	    	        	finally 
    	    	        	{
    	    	        	}
    	    	        	switch ( alt268 ) 
    	    	        	{
    	    	        	    case 1 :
    	    	        	        // ../../MyProject/Java/PLSQLALLV1Parser.g:0:0: d= function_argument
    	    	        	        {
    	    	        	        	PushFollow(Follow._function_argument_in_cursor_loop_param33916);
    	    	        	        	f = function_argument();
    	    	        	        	PopFollow();
    	    	        	        	if (state.failed) return ;
    	    	        	        	if (state.backtracking == 0) 
    	    	        	        	{
    	    	        	        	   // Links for the argument expressions are created on
    	    	        	        	   // their own; they are not stored under g.
    	    	        	        	   CreateLinksForExpression((f != null) ? f.expLinks : default(PlSqlExpressionDetails));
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
    }
    	catch (RecognitionException re) 
    	{
    		// After reporting, Recover skips input up to a token in the pushed follow sets, and
    		// the rule then returns normally, so the caller keeps parsing the rest of the block.
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
            // Runs on every path, including the early returns taken when state.failed is set.
            LeaveRule("cursor_loop_param", 685);
        }
        return ;
    }
    // $ANTLR end "cursor_loop_param"


	// $ANTLR start "forall_statement"
	// ../../MyProject/Java/PLSQLALLV1Parser.g:6933:1: forall_statement[] : forall_key index_name in_key bounds_clause ( save_key exceptions_key )? sql_statement ;
	[GrammarRuleAttribute("forall_statement")]
	
	private void forall_statement()
	{
		// Parses FORALL index IN bounds [SAVE EXCEPTIONS] statement with a single fixed sequence,
		// so no choice between alternatives is needed at this level.
		EnterRule("forall_statement", 686);

		try 
    	{
    	    // ../../MyProject/Java/PLSQLALLV1Parser.g:6934:3: ( forall_key index_name in_key bounds_clause ( save_key exceptions_key )? sql_statement )
    	    // ../../MyProject/Java/PLSQLALLV1Parser.g:6935:3: forall_key index_name in_key bounds_clause ( save_key exceptions_key )? sql_statement
    	    {
    	    	PushFollow(Follow._forall_key_in_forall_statement33959);
    	    	forall_key();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	// The FORALL index is parsed but gets no item and no link here. Any links for the
    	    	// range come from bounds_clause.
    	    	PushFollow(Follow._index_name_in_forall_statement33961);
    	    	index_name();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	PushFollow(Follow._in_key_in_forall_statement33963);
    	    	in_key();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	PushFollow(Follow._bounds_clause_in_forall_statement33965);
    	    	bounds_clause();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	// ../../MyProject/Java/PLSQLALLV1Parser.g:6940:3: ( save_key exceptions_key )?
    	    	int alt270 = 2;
    	    	try 
    	    	{
    	    	    // SAVE is matched by its text, case-insensitively, on a REGULAR_ID token. In
    	    	    // FORALL i IN 1 .. n SAVE EXCEPTIONS INSERT ..., the optional pair is consumed
    	    	    // before sql_statement; without it, sql_statement starts at once.
    	    	    int LA270_1 = ((Antlr.Runtime.IIntStream) input).LA(1);

    	    	    if ( (LA270_1 == REGULAR_ID) )
    	    	    {
    	    	        int LA270_2 = ((Antlr.Runtime.IIntStream) input).LA(2);

    	    	        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "save")) )
    	    	        {
    	    	            alt270 = 1;
    	    	        }
    	    	    }
    	    	}
    	    	finally 
    	    	{
    	    	}
    	    	switch ( alt270 ) 
    	    	{
    	    	    case 1 :
    	    	        // ../../MyProject/Java/PLSQLALLV1Parser.g:6941:5: save_key exceptions_key
    	    	        {
    	    	        	PushFollow(Follow._save_key_in_forall_statement33968);
    	    	        	save_key();
    	    	        	PopFollow();
    	    	        	if (state.failed) return ;
    	    	        	PushFollow(Follow._exceptions_key_in_forall_statement33970);
    	    	        	exceptions_key();
    	    	        	PopFollow();
    	    	        	if (state.failed) return ;

    	    	        }
    	    	        break;

    	    	}

    	    	// The DML statement that the FORALL runs once for each index value.
    	    	PushFollow(Follow._sql_statement_in_forall_statement33974);
    	    	sql_statement();
    	    	PopFollow();
    	    	if (state.failed) return ;

    	    }

        }
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
            LeaveRule("forall_statement", 686);
        }
        return ;
    }
    // $ANTLR end "forall_statement"


	// $ANTLR start "bounds_clause"
	// ../../MyProject/Java/PLSQLALLV1Parser.g:6947:1: bounds_clause[] : (a= lower_bound DOUBLE_PERIOD upper_bound | indices_key of_key a= collection_name ( between_bound )? | values_key of_key index_name );
	[GrammarRuleAttribute("bounds_clause")]
	
	private void bounds_clause()
	{
		// Accepts the three FORALL range forms: lower .. upper, INDICES OF collection [BETWEEN
		// lower AND upper], and VALUES OF name.
		EnterRule("bounds_clause", 687);
		// Receives the collection name's result in the INDICES OF branch, where it is passed on to
		// the link action.
		Antlr.Runtime.ParserRuleReturnScope<IToken> a =null;

		try 
    	{
    	    // ../../MyProject/Java/PLSQLALLV1Parser.g:6948:3: (a= lower_bound DOUBLE_PERIOD upper_bound | indices_key of_key a= collection_name ( between_bound )? | values_key of_key index_name )
    	    int alt272 = 3;
    	    try 
    	    {
    	        // The choice rests on the first token and, for REGULAR_ID, also on the second.
    	        switch ( ((Antlr.Runtime.IIntStream) input).LA(1) ) 
    	        {
    	        case REGULAR_ID:
    	        	{
    	            int LA272_1 = ((Antlr.Runtime.IIntStream) input).LA(2);

    	            // An identifier followed by a token that can continue an expression selects
    	            // the range form. An identifier whose text is "indices" (compared
    	            // case-insensitively) and that is followed by OF selects the INDICES form; for
    	            // example, INDICES OF emp_tab has LA(1) = REGULAR_ID and LA(2) = OF. Any other
    	            // pair is a syntax error.
    	            if ( (LA272_1 == 6 || (LA272_1 >= 8 && LA272_1 <= 9) || LA272_1 == 12 || LA272_1 == 16 || LA272_1 == 18 || LA272_1 == 20 || LA272_1 == 24 || LA272_1 == 27 || LA272_1 == 29 || LA272_1 == 33 || LA272_1 == 45 || (LA272_1 >= LEFT_BRACKET && LA272_1 <= LEFT_PAREN) || LA272_1 == 55 || LA272_1 == 59 || (LA272_1 >= PERCENT && LA272_1 <= PLSQL_NON_RESERVED_CONNECT_BY_ROOT) || (LA272_1 >= PLSQL_NON_RESERVED_PIVOT && LA272_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA272_1 == 79 || LA272_1 == 81 || LA272_1 == 93 || LA272_1 == 104 || LA272_1 == 117 || LA272_1 == 133 || LA272_1 == 135 || LA272_1 == 138 || LA272_1 == 144 || (LA272_1 >= SQL92_RESERVED_CURRENT && LA272_1 <= SQL92_RESERVED_DATE) || (LA272_1 >= SQL92_RESERVED_DEFAULT && LA272_1 <= SQL92_RESERVED_DELETE) || LA272_1 == SQL92_RESERVED_DISTINCT || (LA272_1 >= SQL92_RESERVED_END && LA272_1 <= SQL92_RESERVED_FETCH) || LA272_1 == SQL92_RESERVED_NULL || (LA272_1 >= SQL92_RESERVED_PRIOR && LA272_1 <= SQL92_RESERVED_PROCEDURE) || LA272_1 == 191 || LA272_1 == SQL92_RESERVED_TRUE || LA272_1 == 198 || LA272_1 == 213 || LA272_1 == VERTICAL_BAR) )
    	            {
    	                alt272 = 1;
    	            }
    	            else if ( (LA272_1 == SQL92_RESERVED_OF && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "indices")) )
    	            {
    	                alt272 = 2;
    	            }
    	            else 
    	            {
    	                // Same failure handling as in cursor_loop_param: a flag during trials, an
    	                // exception otherwise.
    	                if (state.backtracking > 0) 
    	                {state.failed = true; return ;}
    	                NoViableAltException nvae272_1 =
    	                    new NoViableAltException("", 1498, 1, input);

    	                throw nvae272_1;
    	            }
    	            }
    	            break;
    	        // These first tokens can only begin an expression, so they select the range form
    	        // directly. For example, an UNSIGNED_INTEGER in FORALL i IN 1 .. n lands here.
    	        case 6:
    	        case 12:
    	        case 16:
    	        case 18:
    	        case 20:
    	        case 24:
    	        case 33:
    	        case 45:
    	        case LEFT_PAREN:
    	        case 55:
    	        case 59:
    	        case PLSQL_NON_RESERVED_CONNECT_BY_ROOT:
    	        case PLSQL_NON_RESERVED_PIVOT:
    	        case PLSQL_NON_RESERVED_UNPIVOT:
    	        case 79:
    	        case 81:
    	        case 93:
    	        case 104:
    	        case 135:
    	        case 138:
    	        case 144:
    	        case SQL92_RESERVED_CURRENT:
    	        case SQL92_RESERVED_CURSOR:
    	        case SQL92_RESERVED_DATE:
    	        case SQL92_RESERVED_DEFAULT:
    	        case SQL92_RESERVED_DELETE:
    	        case SQL92_RESERVED_DISTINCT:
    	        case SQL92_RESERVED_END:
    	        case SQL92_RESERVED_EXCEPTION:
    	        case 160:
    	        case 161:
    	        case SQL92_RESERVED_FETCH:
    	        case SQL92_RESERVED_NULL:
    	        case SQL92_RESERVED_PRIOR:
    	        case SQL92_RESERVED_PROCEDURE:
    	        case 191:
    	        case SQL92_RESERVED_TRUE:
    	        case 198:
    	        case UNSIGNED_INTEGER:
    	        	{
    	            alt272 = 1;
    	            }
    	            break;
    	        // The token type accepted by this case leads to values_key, which is the VALUES OF
    	        // form.
    	        case 200:
    	        	{
    	            alt272 = 3;
    	            }
    	            break;
    	    		default:
    	    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    		    NoViableAltException nvae272_0 =
    	    		        new NoViableAltException("", 1498, 0, input);

    	    		    throw nvae272_0;
    	        }

    	    }
    	    finally 
    	    {
    	    }
    	    switch (alt272) 
    	    {
    	    // Range form. Unlike in cursor_loop_param, no action follows the bound calls, so the
    	    // bound expressions produce no links here.
    	    case 1 :
    	        // ../../MyProject/Java/PLSQLALLV1Parser.g:6949:3: a= lower_bound DOUBLE_PERIOD upper_bound
    	        {
    	        	PushFollow(Follow._lower_bound_in_bounds_clause33994);
    	        	lower_bound();
    	        	PopFollow();
    	        	if (state.failed) return ;
    	        	Match(input,DOUBLE_PERIOD,Follow._DOUBLE_PERIOD_in_bounds_clause33996); if (state.failed) return ;
    	        	PushFollow(Follow._upper_bound_in_bounds_clause33998);
    	        	upper_bound();
    	        	PopFollow();
    	        	if (state.failed) return ;

    	        }
    	        break;
    	    case 2 :
    	        // ../../MyProject/Java/PLSQLALLV1Parser.g:6951:5: indices_key of_key a= collection_name ( between_bound )?
    	        {
    	        	PushFollow(Follow._indices_key_in_bounds_clause34009);
    	        	indices_key();
    	        	PopFollow();
    	        	if (state.failed) return ;
    	        	PushFollow(Follow._of_key_in_bounds_clause34011);
    	        	of_key();
    	        	PopFollow();
    	        	if (state.failed) return ;
    	        	PushFollow(Follow._collection_name_in_bounds_clause34025);
    	        	a = collection_name();
    	        	PopFollow();
    	        	if (state.failed) return ;
    	        	if (state.backtracking == 0) 
    	        	{
    	        	   // Links are created for the collection named after INDICES OF. The BETWEEN
    	        	   // bounds that may follow produce none.
    	        	   CreateLinksForCollectionName(a);
    	        	}
    	        	// ../../MyProject/Java/PLSQLALLV1Parser.g:6955:3: ( between_bound )?
    	        	int alt271 = 2;
    	        	try 
    	        	{
    	        	    // BETWEEN is optional and is chosen only when it is the next token.
    	        	    int LA271_1 = ((Antlr.Runtime.IIntStream) input).LA(1);

    	        	    if ( (LA271_1 == SQL92_RESERVED_BETWEEN) )
    	        	    {
    	        	        alt271 = 1;
    	        	    }
    	        	}
    	        	finally 
    	        	{
    	        	}
    	        	switch ( alt271 ) 
    	        	{
    	        	    case 1 :
    	        	        // ../../MyProject/Java/PLSQLALLV1Parser.g:0:0: between_bound
    	        	        {
    	        	        	PushFollow(Follow._between_bound_in_bounds_clause34035);
    	        	        	between_bound();
    	        	        	PopFollow();
    	        	        	if (state.failed) return ;

    	        	        }
    	        	        break;

    	        	}


    	        }
    	        break;
    	    case 3 :
    	        // ../../MyProject/Java/PLSQLALLV1Parser.g:6957:5: values_key of_key index_name
    	        {
    	        	// VALUES OF form: the name after OF is parsed as an index name and records no
    	        	// link.
    	        	PushFollow(Follow._values_key_in_bounds_clause34047);
    	        	values_key();
    	        	PopFollow();
    	        	if (state.failed) return ;
    	        	PushFollow(Follow._of_key_in_bounds_clause34049);
    	        	of_key();
    	        	PopFollow();
    	        	if (state.failed) return ;
    	        	PushFollow(Follow._index_name_in_bounds_clause34051);
    	        	index_name();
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
            LeaveRule("bounds_clause", 687);
        }
        return ;
    }
    // $ANTLR end "bounds_clause"


	// $ANTLR start "between_bound"
	// ../../MyProject/Java/PLSQLALLV1Parser.g:6959:1: between_bound[] : between_key lower_bound and_key upper_bound ;
	[GrammarRuleAttribute("between_bound")]
	
	private void between_bound()
	{
		// Parses BETWEEN lower AND upper for INDICES OF. It has no actions, so both bounds are
		// checked for syntax only.
		EnterRule("between_bound", 688);

		try 
    	{
    	    // ../../MyProject/Java/PLSQLALLV1Parser.g:6960:3: ( between_key lower_bound and_key upper_bound )
    	    // ../../MyProject/Java/PLSQLALLV1Parser.g:6961:3: between_key lower_bound and_key upper_bound
    	    {
    	    	PushFollow(Follow._between_key_in_between_bound34071);
    	    	between_key();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	PushFollow(Follow._lower_bound_in_between_bound34073);
    	    	lower_bound();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	PushFollow(Follow._and_key_in_between_bound34075);
    	    	and_key();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	PushFollow(Follow._upper_bound_in_between_bound34077);
    	    	upper_bound();
    	    	PopFollow();
    	    	if (state.failed) return ;

    	    }

        }
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
            LeaveRule("between_bound", 688);
        }
        return ;
    }
    // $ANTLR end "between_bound"

	// $ANTLR start "lower_bound"
	// ../../MyProject/Java/PLSQLALLV1Parser.g:6963:1: lower_bound[] returns [PlSqlExpressionDetails expLinks] : concatenation ;
	[GrammarRuleAttribute("lower_bound")]
	
	private PLSQLALLV1Parser.lower_bound_return lower_bound()
	{
		// Returns a scope that also carries the start and stop tokens of the bound, unlike
		// upper_bound, which returns only the details.
		EnterRule("lower_bound", 689);
		PLSQLALLV1Parser.lower_bound_return retval = new PLSQLALLV1Parser.lower_bound_return(this);
		retval.Start = input.LT(1);
		PLSQLALLV1Parser.concatenation_return concatenation328 = default(PLSQLALLV1Parser.concatenation_return);
		 // expLinks starts as an empty details object, so a failed trial or a recovered error
		 // still returns a non-null value. It is replaced only after a real, successful parse.
		 retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails(); 

		try 
    	{
    	    // ../../MyProject/Java/PLSQLALLV1Parser.g:6965:3: ( concatenation )
    	    // ../../MyProject/Java/PLSQLALLV1Parser.g:6966:3: concatenation
    	    {
    	    	PushFollow(Follow._concatenation_in_lower_bound34108);
    	    	concatenation328 = concatenation();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) 
    	    	{
    	    	   // On success the concatenation's details replace the empty object. If
    	    	   // concatenation returned no scope, expLinks becomes the default value.
    	    	   retval.expLinks = (concatenation328 != null) ? concatenation328.expLinks : default(PlSqlExpressionDetails); 
    	    	}

    	    }

            // Stop is the last token consumed. It is set only on the success path, so after an
            // early return or a recovered error it stays unset.
            retval.Stop = input.LT(-1);

        }
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
            LeaveRule("lower_bound", 689);
        }
        return retval;
    }
    // $ANTLR end "lower_bound"


	// $ANTLR start "upper_bound"
	// ../../MyProject/Java/PLSQLALLV1Parser.g:6968:1: upper_bound[] returns [PlSqlExpressionDetails expLinks] : concatenation ;
	[GrammarRuleAttribute("upper_bound")]
	
	private Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails upper_bound()
	{
		// Same parse as lower_bound, but it returns the expression details directly, with no start
		// or stop tokens.
		EnterRule("upper_bound", 690);
		Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expLinks = default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails);
		PLSQLALLV1Parser.concatenation_return concatenation329 = default(PLSQLALLV1Parser.concatenation_return);
		 // The fresh empty details are what a failed trial or a recovered error returns.
		 expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails(); 

		try 
    	{
    	    // ../../MyProject/Java/PLSQLALLV1Parser.g:6970:3: ( concatenation )
    	    // ../../MyProject/Java/PLSQLALLV1Parser.g:6972:3: concatenation
    	    {
    	    	PushFollow(Follow._concatenation_in_upper_bound34142);
    	    	concatenation329 = concatenation();
    	    	PopFollow();
    	    	// During a failed trial the empty details set above are returned.
    	    	if (state.failed) return expLinks;
    	    	if (state.backtracking == 0) 
    	    	{
    	    	   expLinks = (concatenation329 != null) ? concatenation329.expLinks : default(PlSqlExpressionDetails); 
    	    	}

    	    }

        }
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
            LeaveRule("upper_bound", 690);
        }
        return expLinks;
    }
    // $ANTLR end "upper_bound"


	// $ANTLR start "null_statement"
	// ../../MyProject/Java/PLSQLALLV1Parser.g:6974:1: null_statement[] : null_key ;
	[GrammarRuleAttribute("null_statement")]
	
	private void null_statement()
	{
		// Accepts the NULL statement as the null keyword alone. It records nothing, but it still
		// takes part in failure checks and error recovery.
		EnterRule("null_statement", 691);

		try 
    	{
    	    // ../../MyProject/Java/PLSQLALLV1Parser.g:6975:3: ( null_key )
    	    // ../../MyProject/Java/PLSQLALLV1Parser.g:6976:3: null_key
    	    {
    	    	PushFollow(Follow._null_key_in_null_statement34164);
    	    	null_key();
    	    	PopFollow();
    	    	if (state.failed) return ;

    	    }

        }
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
            LeaveRule("null_statement", 691);
        }
        return ;
    }
    // $ANTLR end "null_statement"


	// $ANTLR start "raise_statement"
	// ../../MyProject/Java/PLSQLALLV1Parser.g:7024:1: raise_statement[] : raise_key (a= exception_name )? ;
	[GrammarRuleAttribute("raise_statement")]
	
	private void raise_statement()
	{
		// Parses RAISE with an optional exception name. The name is linked only when it is present
		// and the parse is not speculative.
		EnterRule("raise_statement", 692);
		Antlr.Runtime.ParserRuleReturnScope<IToken> a =null;

		try 
    	{
    	    // ../../MyProject/Java/PLSQLALLV1Parser.g:7025:3: ( raise_key (a= exception_name )? )
    	    // ../../MyProject/Java/PLSQLALLV1Parser.g:7027:3: raise_key (a= exception_name )?
    	    {
    	    	PushFollow(Follow._raise_key_in_raise_statement34184);
    	    	raise_key();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	// ../../MyProject/Java/PLSQLALLV1Parser.g:7029:5: (a= exception_name )?
    	    	int alt273 = 2;
    	    	try 
    	    	{
    	    	    // The optional name is chosen when the next token is one of the types listed,
    	    	    // which are those that can begin an exception name. A bare RAISE, whose next
    	    	    // token falls outside the set, is parsed as raise_key alone and records no
    	    	    // link.
    	    	    int LA273_1 = ((Antlr.Runtime.IIntStream) input).LA(1);

    	    	    if ( (LA273_1 == 24 || LA273_1 == 45 || (LA273_1 >= PLSQL_NON_RESERVED_PIVOT && LA273_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA273_1 == 81 || LA273_1 == 117 || (LA273_1 >= SQL92_RESERVED_CURRENT && LA273_1 <= SQL92_RESERVED_CURSOR) || LA273_1 == SQL92_RESERVED_DELETE || (LA273_1 >= SQL92_RESERVED_EXCEPTION && LA273_1 <= SQL92_RESERVED_FETCH) || LA273_1 == SQL92_RESERVED_PRIOR || LA273_1 == SQL92_RESERVED_TRUE) )
    	    	    {
    	    	        alt273 = 1;
    	    	    }
    	    	}
    	    	finally 
    	    	{
    	    	}
    	    	switch ( alt273 ) 
    	    	{
    	    	    case 1 :
    	    	        // ../../MyProject/Java/PLSQLALLV1Parser.g:0:0: a= exception_name
    	    	        {
    	    	        	PushFollow(Follow._exception_name_in_raise_statement34191);
    	    	        	a = exception_name();
    	    	        	PopFollow();
    	    	        	if (state.failed) return ;
    	    	        	if (state.backtracking == 0) 
    	    	        	{
    	    	        	   // Links the named exception to the current code, and only outside
    	    	        	   // predicate trials.
    	    	        	   CreateLinksForExceptionName(a);
    	    	        	}

    	    	        }
    	    	        break;

    	    	}


    	    }

        }
    	catch (RecognitionException re) 
    	{
    		// As in the other rules, the error is reported, input is resynchronised using the
    		// follow sets, and the rule returns normally.
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
            LeaveRule("raise_statement", 692);
        }
        return ;
    }
    // $ANTLR end "raise_statement"
}
}
