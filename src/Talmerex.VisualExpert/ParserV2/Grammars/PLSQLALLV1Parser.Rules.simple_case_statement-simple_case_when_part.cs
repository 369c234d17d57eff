/*
 * Recognizes a PL/SQL simple CASE statement (optional leading label, CASE, selector expression,
 * one or more WHEN parts, optional ELSE, END, optional CASE and optional trailing label) and
 * gathers the expression links of every part into one PlSqlExpressionDetails result.
 * simple_case_statement drives the sequence and calls simple_case_when_part once per WHEN. Each
 * WHEN part returns the links of its comparison value with that value's type removed, plus the
 * links and type of its THEN expression when there is one. The statement merges each part into the
 * selector's details and combines types with SetExpressionType. Label names at either end become
 * label links, and labels declared inside THEN statement lists open label scopes. All these side
 * effects run only when the parser is not backtracking.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	// $ANTLR 3.4 No\CLASSdef.Grammars\\PLSQLALLV1.g 2021-02-03 08:35:28

	using System.Collections.Generic;

	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;

	using Talmerex.VisualExpert.Common;
	using Talmerex.VisualExpert.ParserManagerV2;

	public partial class PLSQLALLV1Parser : BaseParser
	{
		// $ANTLR start "simple_case_statement"
		// No/CLASSdef.Grammars/PLSQLALLV1: 1877:1: simple_case_statement returns [PlSqlExpressionDetails expLinks] : ( (l= label_name )? case_key e= expression (p= simple_case_when_part )+ (r= case_else_part )? end_key ( case_key )? (n= label_name )? ) ;
        [GrammarRule("simple_case_statement")]
	    private PLSQLALLV1Parser.simple_case_statement_return simple_case_statement()
	    {
		    // EnterRule is paired with LeaveRule in the finally block, so the pair runs on every
		    // exit, including early failed returns and thrown recognition errors.
		    EnterRule("simple_case_statement", 862);
		    PLSQLALLV1Parser.simple_case_statement_return retval = new PLSQLALLV1Parser.simple_case_statement_return(this);
		    // Start is the first unconsumed token; Stop is assigned only after the whole rule
		    // matches, so a failed or recovered parse leaves it unset.
		    retval.Start = input.LT(1);
		    Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> l = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
		    PLSQLALLV1Parser.expression_return e = default(PLSQLALLV1Parser.expression_return);
		    PLSQLALLV1Parser.simple_case_when_part_return p = default(PLSQLALLV1Parser.simple_case_when_part_return);
		    PLSQLALLV1Parser.case_else_part_return r = default(PLSQLALLV1Parser.case_else_part_return);
		    Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> n = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);


		    // A fresh details object guarantees expLinks is non-null while backtracking, when the
		    // action that replaces it with the selector's details is skipped.
		    retval.expLinks = new PlSqlExpressionDetails();


		    try 
    	    {
            	// No/CLASSdef.Grammars/PLSQLALLV1:1882:3: ( (l= label_name )? case_key e= expression (p= simple_case_when_part )+ (r= case_else_part )? end_key ( case_key )? (n= label_name )? )
            	// No/CLASSdef.Grammars/PLSQLALLV1:1883:4: (l= label_name )? case_key e= expression (p= simple_case_when_part )+ (r= case_else_part )? end_key ( case_key )? (n= label_name )?
            	{
            		// No/CLASSdef.Grammars/PLSQLALLV1:1883:6: (l= label_name )?
            		int alt1873 = 2;
            		try 
            		{
            		    // The optional leading label is chosen from one token of lookahead: only
            		    // tokens that can begin a label_name select it, and anything else, CASE
            		    // included, skips straight to case_key.
            		    int LA1873_0 = input.LA(1);

            		    if ( (LA1873_0 == DELIMITED_ID || (LA1873_0 >= PLSQL_NON_RESERVED_PIVOT && LA1873_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA1873_0 == 81 || LA1873_0 == 117 || (LA1873_0 >= SQL92_RESERVED_CURRENT && LA1873_0 <= SQL92_RESERVED_CURSOR) || LA1873_0 == SQL92_RESERVED_DELETE || (LA1873_0 >= SQL92_RESERVED_EXCEPTION && LA1873_0 <= SQL92_RESERVED_FETCH) || LA1873_0 == SQL92_RESERVED_PRIOR || LA1873_0 == SQL92_RESERVED_TRUE) )
            		    {
            		        alt1873 = 1;
            		    }
            		} 
            		finally 
            		{
            		}
            		switch (alt1873) 
            		{
            		    case 1 :
            		        // No/CLASSdef.Grammars/PLSQLALLV1:1883:7: l= label_name
            		        {
            		        	PushFollow(Follow._label_name_in_simple_case_statement50488);
            		        	l = label_name();
            		        	PopFollow();
            		        	// Under backtracking, sub-rules report failure through
            		        	// state.failed instead of throwing, so every call is followed by
            		        	// this check and an immediate return.
            		        	if (state.failed) 
        		        	    {
        		        	        return retval;
        		        	    }
            		        	// Actions run only at backtracking depth zero, so speculative
            		        	// passes over the same tokens never create duplicate label links.
            		        	if ( (state.backtracking == 0) ) 
            		        	{
            		        	   CreateLabelNameLink(l); 
            		        	}

            		        }
            		        break;

            		}

            		PushFollow(Follow._case_key_in_simple_case_statement50502);
            		case_key();
            		PopFollow();
            		if (state.failed) 
            	    {
            	        return retval;
            	    }
            		PushFollow(Follow._expression_in_simple_case_statement50508);
            		e = expression();
            		PopFollow();
            		if (state.failed) 
            	    {
            	        return retval;
            	    }
            		if ( state.backtracking == 0 )
            		{
            		   // The selector expression's details replace the placeholder from the start
            		   // and become the base into which every branch is merged.
            		   retval.expLinks = e != null ? ((PLSQLALLV1Parser.expression_return)e).expLinks : default(PlSqlExpressionDetails); 
            		}
            		// No/CLASSdef.Grammars/PLSQLALLV1:1883:78: (p= simple_case_when_part )+
            		int cnt1874 = 0;
            		try 
            		{
            		    // One-or-more loop over WHEN parts; cnt1874 counts how many have been
            		    // matched so far.
            		    while (true)
            		    {
            		    	int alt1874 = 2;
            		    	try 
            		    	{
            		    	    int LA1874_0 = input.LA(1);

            		    	    // Only a WHEN token continues the loop, so an ELSE, END or any
            		    	    // other token ends it.
            		    	    if ( (LA1874_0 == SQL92_RESERVED_WHEN) )
            		    	    {
            		    	        alt1874 = 1;
            		    	    }
            		    	} 
            		    	finally 
            		    	{
            		    	}
            		    	if (alt1874 != 1) 
            		    	{
            		    	    // With two WHEN parts, the third pass sees END, finds cnt1874 at 2
            		    	    // and breaks; for "CASE x END" with no WHEN at all, cnt1874 is 0
            		    	    // and the rule fails.
            		    	    if (cnt1874 >= 1) break;

            		    	    // While speculating, a missing first WHEN only sets the failure
            		    	    // flag; otherwise an EarlyExitException is thrown and handled by
            		    	    // the catch block below.
            		    	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            		            EarlyExitException eee1874 =
            		                new EarlyExitException(1878, input);
            		            throw eee1874;
            		    	}
            		    	switch (alt1874) 
            		    		{
            		    			case 1 :
            		    			    // No/CLASSdef.Grammars/PLSQLALLV1:1883:79: p= simple_case_when_part
            		    			    {
            		    			    	PushFollow(Follow._simple_case_when_part_in_simple_case_statement50532);
            		    			    	p = simple_case_when_part();
            		    			    	PopFollow();
            		    			    	if (state.failed) 
            		    		        	    {
            		    		        	        return retval;
            		    		        	    }
            		    			    	if ( (state.backtracking == 0) ) 
            		    			    	{
            		    			    	   // Each WHEN part's links are added to the
            		    			    	   // accumulated details, so links from the selector
            		    			    	   // and from all branches end up in one object.
            		    			    	   MergePlSqlExpressionDetails(ref retval.expLinks, p != null ? ((PLSQLALLV1Parser.simple_case_when_part_return)p).expLinks : default(PlSqlExpressionDetails));
            		    			    	   // The branch's type is combined into the accumulated
            		    			    	   // type; because each WHEN part strips its comparison
            		    			    	   // value's type, only THEN expressions contribute
            		    			    	   // here.
            		    			    	   SetExpressionType(retval.expLinks, p != null ? ((PLSQLALLV1Parser.simple_case_when_part_return)p).expLinks : default(PlSqlExpressionDetails));
            		    			    	}

            		    			    }
            		    			    break;
            		    	}
            		    	cnt1874++;
            		    }

            		} 
            		finally 
            		{
            		}

            		// No/CLASSdef.Grammars/PLSQLALLV1:1883:175: (r= case_else_part )?
            		int alt1875 = 2;
            		try 
            		{
            		    int LA1875_0 = input.LA(1);

            		    // The ELSE part is optional and is taken only when the next token is ELSE.
            		    if ( (LA1875_0 == SQL92_RESERVED_ELSE) )
            		    {
            		        alt1875 = 1;
            		    }
            		} 
            		finally 
            		{
            		}
            		switch (alt1875) 
            		{
            		    case 1 :
            		        // No/CLASSdef.Grammars/PLSQLALLV1:1883:176: r= case_else_part
            		        {
            		        	PushFollow(Follow._case_else_part_in_simple_case_statement50552);
            		        	r = case_else_part();
            		        	PopFollow();
            		        	if (state.failed) 
        		        	    {
        		        	        return retval;
        		        	    }
            		        	if ( (state.backtracking == 0) ) 
            		        	{
            		        	   // The ELSE part's links are merged, but no SetExpressionType
            		        	   // call follows, so the accumulated type is formed only from the
            		        	   // WHEN parts.
            		        	   MergePlSqlExpressionDetails(ref retval.expLinks, r != null ? ((PLSQLALLV1Parser.case_else_part_return)r).expLinks : default(PlSqlExpressionDetails));
            		        	}

            		        }
            		        break;

            		}

            		// END is required; if it is missing, a recognition error is reported and
            		// recovery runs, or the failure flag is set while backtracking.
            		PushFollow(Follow._end_key_in_simple_case_statement50566);
            		end_key();
            		PopFollow();
            		if (state.failed) 
            	    {
            	        return retval;
            	    }
            		// No/CLASSdef.Grammars/PLSQLALLV1:1883:241: ( case_key )?
            		int alt1876 = 2;
            		try 
            		{
            		    int LA1876_0 = input.LA(1);

            		    // An optional CASE after END accepts both "END" and "END CASE".
            		    if ( (LA1876_0 == SQL92_RESERVED_CASE) )
            		    {
            		        alt1876 = 1;
            		    }
            		} 
            		finally 
            		{
            		}
            		switch (alt1876) 
            		{
            		    case 1 :
            		        // No/CLASSdef.Grammars/PLSQLALLV1:1883:242: case_key
            		        {
            		        	PushFollow(Follow._case_key_in_simple_case_statement50578);
            		        	case_key();
            		        	PopFollow();
            		        	if (state.failed) 
        		        	    {
        		        	        return retval;
        		        	    }

            		        }
            		        break;

            		}

            		// No/CLASSdef.Grammars/PLSQLALLV1:1883:252: (n= label_name )?
            		int alt1877 = 2;
            		try 
            		{
            		    int LA1877_0 = input.LA(1);

            		    // The trailing label is considered only for tokens that can begin a
            		    // label_name. Even then the token alone does not decide, so the synpred360
            		    // fragment is evaluated speculatively and the label is taken only if it
            		    // matches.
            		    switch (LA1877_0)
            		    {
            		        case 24:
            		        case 70:
            		        case 71:
            		        case 81:
            		        case 117:
            		        case 148:
            		        case 149:
            		        case 153:
            		        case 159:
            		        case 160:
            		        case 161:
            		        case 162:
            		        case 183:
            		        case 196:
            		            if ( (EvaluatePredicate(synpred360_PLSQLALLV1_fragment)) )
            		            {
            		                alt1877 = 1;
            		            }
            		            break;
            		    }
            		} 
            		finally 
            		{
            		}
            		switch (alt1877) 
            		{
            		    case 1 :
            		        // No/CLASSdef.Grammars/PLSQLALLV1:1883:253: n= label_name
            		        {
            		        	PushFollow(Follow._label_name_in_simple_case_statement50595);
            		        	n = label_name();
            		        	PopFollow();
            		        	if (state.failed) 
        		        	    {
        		        	        return retval;
        		        	    }
            		        	if ( (state.backtracking == 0) ) 
            		        	{
            		        	   // A closing label gets its own link, separate from any leading
            		        	   // label.
            		        	   CreateLabelNameLink(n); 
            		        	}

            		        }
            		        break;

            		}


            	}

            	// LT(-1) is the last consumed token, so Start..Stop spans the whole statement,
            	// including an optional trailing label.
            	retval.Stop = input.LT(-1);

            }

            catch (RecognitionException re) 
            {
                // The error is reported, then Recover skips input to resynchronize, and the
                // partially filled retval is still returned to the caller.
                ReportError(re);
                Recover(input, re);
            }
        	finally 
        	{
        	    LeaveRule("simple_case_statement", 862);
        	}
            return retval;
        }

		// $ANTLR start "simple_case_when_part"
		// No/CLASSdef.Grammars/PLSQLALLV1: 1887:1: simple_case_when_part returns [PlSqlExpressionDetails expLinks] : ( when_key e1= expression_wrapper then_key ( ( statement | label_declaration )+ | e2= expression_wrapper ) ) ;
        [GrammarRule("simple_case_when_part")]
	    private PLSQLALLV1Parser.simple_case_when_part_return simple_case_when_part()
	    {
		    // Parses one "WHEN value THEN ..." part, where the THEN side is either a list of
		    // statements or a single expression, depending on the enclosing case_statement scope.
		    EnterRule("simple_case_when_part", 863);
		    PLSQLALLV1Parser.simple_case_when_part_return retval = new PLSQLALLV1Parser.simple_case_when_part_return(this);
		    retval.Start = input.LT(1);
		    PLSQLALLV1Parser.expression_wrapper_return e1 = default(PLSQLALLV1Parser.expression_wrapper_return);
		    PLSQLALLV1Parser.label_declaration_return label_declaration60 = default(PLSQLALLV1Parser.label_declaration_return);
		    PLSQLALLV1Parser.expression_wrapper_return e2 = default(PLSQLALLV1Parser.expression_wrapper_return);


		    // As in the statement rule, this placeholder keeps expLinks non-null when the
		    // replacing action is skipped during backtracking.
		    retval.expLinks = new PlSqlExpressionDetails();


		    try 
    	    {
            	// No/CLASSdef.Grammars/PLSQLALLV1:1892:3: ( when_key e1= expression_wrapper then_key ( ( statement | label_declaration )+ | e2= expression_wrapper ) )
            	// No/CLASSdef.Grammars/PLSQLALLV1:1893:3: when_key e1= expression_wrapper then_key ( ( statement | label_declaration )+ | e2= expression_wrapper )
            	{
            		PushFollow(Follow._when_key_in_simple_case_when_part50627);
            		when_key();
            		PopFollow();
            		if (state.failed) 
            	    {
            	        return retval;
            	    }
            		PushFollow(Follow._expression_wrapper_in_simple_case_when_part50640);
            		e1 = expression_wrapper();
            		PopFollow();
            		if (state.failed) 
            	    {
            	        return retval;
            	    }
            		if ( state.backtracking == 0 )
            		{
            		   // The comparison value's details become this part's result.
            		   retval.expLinks = e1 != null ? ((PLSQLALLV1Parser.expression_wrapper_return)e1).expLinks : default(PlSqlExpressionDetails); 
            		    // The comparison value's type is removed so that only a THEN expression,
            		    // set further down, supplies a type to the caller's SetExpressionType.
            		    RemoveExpressionType(retval.expLinks); 
            		}
            		PushFollow(Follow._then_key_in_simple_case_when_part50650);
            		then_key();
            		PopFollow();
            		if (state.failed) 
            	    {
            	        return retval;
            	    }
            		// No/CLASSdef.Grammars/PLSQLALLV1:1900:7: ( ( statement | label_declaration )+ | e2= expression_wrapper )
            		int alt1879 = 2;
            		try 
            		{
            		    // The THEN side is chosen from one lookahead token. The first token group
            		    // can start either a statement or an expression, and the enclosing scope's
            		    // isStatement flag decides. The second group selects statements and the
            		    // third selects an expression outright; any other token is a
            		    // no-viable-alternative error.
            		    int LA1879_0 = input.LA(1);

            		    switch (LA1879_0)
            		    {
            		        case 12:
            		        case 20:
            		        case 24:
            		        case 45:
            		        case 51:
            		        case 70:
            		        case 71:
            		        case 79:
            		        case 81:
            		        case 117:
            		        case 144:
            		        case 148:
            		        case 149:
            		        case 153:
            		        case 158:
            		        case 159:
            		        case 160:
            		        case 161:
            		        case 162:
            		        case 176:
            		        case 183:
            		        case 184:
            		        case 191:
            		        case 196:
            		            // Peek reads the innermost case_statement scope, so this rule
            		            // relies on an enclosing case_statement having pushed its entry.
            		            if ( (case_statement_stack.Peek().isStatement) )
            		            {
            		                alt1879 = 1;
            		            }
            		            else 
            		            {
            		                alt1879 = 2;
            		            }
            		            break;
            		        case 52:
            		        case 100:
            		        case 124:
            		        case 136:
            		        case 141:
            		        case 147:
            		        case 151:
            		        case 163:
            		        case 165:
            		        case 166:
            		        case 170:
            		        case 189:
            		        case 199:
            		        case 204:
            		        case 214:
            		            // Tokens in this group select statements even when isStatement is
            		            // false; the validating predicate in the statement branch then
            		            // rejects them.
            		            alt1879 = 1;
            		            break;
            		        case 6:
            		        case 16:
            		        case 18:
            		        case 33:
            		        case 55:
            		        case 59:
            		        case 67:
            		        case 93:
            		        case 104:
            		        case 135:
            		        case 138:
            		        case 150:
            		        case 152:
            		        case 155:
            		        case 175:
            		        case 198:
            		        case 213:
            		            alt1879 = 2;
            		            break;
            		        default:
            		            // Under backtracking, no viable alternative just sets the failure
            		            // flag; otherwise NoViableAltException carries the decision to the
            		            // catch block.
            		            if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            		            NoViableAltException nvae =
            		                new NoViableAltException("", 1883, 0, input);

            		            throw nvae;
            		    }
            		} 
            		finally 
            		{
            		}
            		switch (alt1879) 
            		{
            		    case 1 :
            		        // No/CLASSdef.Grammars/PLSQLALLV1:1901:4: ( statement | label_declaration )+
            		        {
            		        	// Validating predicate: for example, a token from the
            		        	// statement-only group inside an expression-mode CASE (isStatement
            		        	// false) reaches this point and fails with
            		        	// FailedPredicateException.
            		        	if ( !((case_statement_stack.Peek().isStatement)) ) 
        		        	    {
        		        	        if (state.backtracking > 0) {state.failed = true; return retval;}
        		        	        throw new FailedPredicateException(input, "simple_case_when_part", "$case_statement::isStatement");
        		        	    }
        		        		// No/CLASSdef.Grammars/PLSQLALLV1:1901:39: ( statement | label_declaration )+
        		        		int cnt1878 = 0;
        		        		// One-or-more loop over statements and label declarations, with
        		        		// cnt1878 counting the items matched.
        		        		try 
        		        		{
        		        		    while (true)
        		        		    {
        		        		    	int alt1878 = 3;
        		        		    	try 
        		        		    	{
        		        		    	    int LA1878_0 = input.LA(1);

        		        		    	    // A statement alternative needs both a token from the
        		        		    	    // statement start set and a successful speculative
        		        		    	    // parse of the synpred361 fragment. LESS_THAN_OP
        		        		    	    // starts a label declaration, and anything else leaves
        		        		    	    // alt1878 at 3, ending the loop.
        		        		    	    if ( (LA1878_0 == SQL92_RESERVED_END || LA1878_0 == LEFT_PAREN || LA1878_0 == SQL92_RESERVED_CREATE || LA1878_0 == SQL92_RESERVED_ALTER || LA1878_0 == SQL92_RESERVED_GRANT || LA1878_0 == REGULAR_ID || LA1878_0 == SQL92_RESERVED_BEGIN || LA1878_0 == SQL92_RESERVED_DECLARE || LA1878_0 == SQL92_RESERVED_SUBTYPE || LA1878_0 == INTRODUCER || LA1878_0 == DELIMITED_ID || LA1878_0 == SQL92_RESERVED_EXISTS || LA1878_0 == SQL92_RESERVED_DELETE || LA1878_0 == SQL92_RESERVED_CURSOR || LA1878_0 == SQL92_RESERVED_PRIOR || LA1878_0 == PLSQL_RESERVED_LOCK || LA1878_0 == SQL92_RESERVED_CURRENT || LA1878_0 == SQL92_RESERVED_TRUE || LA1878_0 == SQL92_RESERVED_FALSE || LA1878_0 == SQL92_RESERVED_EXCEPTION || LA1878_0 == PLSQL_NON_RESERVED_PIVOT || LA1878_0 == PLSQL_NON_RESERVED_UNPIVOT || LA1878_0 == SQL92_RESERVED_FETCH || LA1878_0 == COLON || LA1878_0 == BINDVAR_QUESTION_MARK || LA1878_0 == SQL92_RESERVED_PROCEDURE || LA1878_0 == PLSQL_RESERVED_IF || LA1878_0 == SQL92_RESERVED_CASE || LA1878_0 == SQL92_RESERVED_GOTO || LA1878_0 == SQL92_RESERVED_FOR || LA1878_0 == SQL92_RESERVED_NULL || LA1878_0 == SQL92_RESERVED_WITH || LA1878_0 == SELECTBLOB || LA1878_0 == SQL92_RESERVED_SELECT || LA1878_0 == SQL92_RESERVED_UPDATE || LA1878_0 == UPDATEBLOB || LA1878_0 == SQL92_RESERVED_INSERT || LA1878_0 == Preprocessor_ERROR) && EvaluatePredicate(synpred361_PLSQLALLV1_fragment) )
        		        		    	    {
        		        		    	        alt1878 = 1;
        		        		    	    }
        		        		    	    else if ( (LA1878_0 == LESS_THAN_OP) )
        		        		    	    {
        		        		    	        alt1878 = 2;
        		        		    	    }
        		        		    	} 
        		        		    	finally 
        		        		    	{
        		        		    	}
        		        		    	if (alt1878 == 3) 
        		        		    	{
        		        		    	    // After at least one item, the loop ends here, for
        		        		    	    // example at the next WHEN, ELSE or END.
        		        		    	    if (cnt1878 >= 1) break;

        		        		    	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
        		        		            EarlyExitException eee1878 =
        		        		                new EarlyExitException(1882, input);
        		        		            throw eee1878;
        		        		    	}
        		        		    	switch (alt1878) 
        		        		    		{
        		        		    			case 1 :
        		        		    			    // No/CLASSdef.Grammars/PLSQLALLV1:1901:40: statement
        		        		    			    {
        		        		    			    	PushFollow(Follow._statement_in_simple_case_when_part50682);
        		        		    			    	statement();
        		        		    			    	PopFollow();
        		        		    			    	if (state.failed) 
        		        		    		        	    {
        		        		    		        	        return retval;
        		        		    		        	    }
        		        		    			    	// Each statement must be followed by a semicolon or
        		        		    			    	// Preprocessor_END, which is consumed here as part
        		        		    			    	// of this rule.
        		        		    			    	if ( input.LA(1) == Preprocessor_END || input.LA(1) == SEMICOLON ) 
        		        		    			    	{
        		        		    			    	    input.Consume();
        		        		    			    	    // After the terminator matches, the recovery and
        		        		    			    	    // failure flags are cleared so parsing continues
        		        		    			    	    // normally.
        		        		    			    	    state.errorRecovery = false;state.failed = false;
        		        		    			    	}
        		        		    			    	else 
        		        		    			    	{
        		        		    			    	    // A statement without a valid terminator fails:
        		        		    			    	    // silently while backtracking, otherwise with
        		        		    			    	    // MismatchedSetException.
        		        		    			    	    if (state.backtracking > 0) {state.failed = true; return retval;}
        		        		    			    	    MismatchedSetException mse = new MismatchedSetException(null, input);
        		        		    			    	    throw mse;
        		        		    			    	}


        		        		    			    }
        		        		    			    break;
        		        		    			case 2 :
        		        		    			    // No/CLASSdef.Grammars/PLSQLALLV1:1901:84: label_declaration
        		        		    			    {
        		        		    			    	PushFollow(Follow._label_declaration_in_simple_case_when_part50696);
        		        		    			    	label_declaration60 = label_declaration();
        		        		    			    	PopFollow();
        		        		    			    	if (state.failed) 
        		        		    		        	    {
        		        		    		        	        return retval;
        		        		    		        	    }
        		        		    			    	if ( (state.backtracking == 0) ) 
        		        		    			    	{
        		        		    			    	   // A label declared among the THEN statements opens a
        		        		    			    	   // label scope named by that label; the name is
        		        		    			    	   // default(string) if no return scope was produced.
        		        		    			    	   OpenLabelScope(label_declaration60 != null ? ((PLSQLALLV1Parser.label_declaration_return)label_declaration60).labelName : default); 
        		        		    			    	}

        		        		    			    }
        		        		    			    break;
        		        		    	}
        		        		    	cnt1878++;
        		        		    }

        		        		} 
        		        		finally 
        		        		{
        		        		}


        		        	}
        		        	// The statement branch leaves expLinks unchanged, so such a part
        		        	// contributes the comparison value's links with no type.
        		        	break;
        		        case 2 :
        		            // No/CLASSdef.Grammars/PLSQLALLV1:1902:5: e2= expression_wrapper
        		            {
        		            	PushFollow(Follow._expression_wrapper_in_simple_case_when_part50711);
        		            	e2 = expression_wrapper();
        		            	PopFollow();
        		            	if (state.failed) 
        		        	    {
        		        	        return retval;
        		        	    }
        		            	if ( (state.backtracking == 0) ) 
        		            	{
        		            	   // The THEN expression's links are merged into the comparison
        		            	   // value's links, and its type becomes this part's type, which
        		            	   // the caller then combines across all WHEN parts.
        		            	   MergePlSqlExpressionDetails(ref retval.expLinks, e2 != null ? ((PLSQLALLV1Parser.expression_wrapper_return)e2).expLinks : default(PlSqlExpressionDetails));
        		            		    SetExpressionType(retval.expLinks, e2 != null ? ((PLSQLALLV1Parser.expression_wrapper_return)e2).expLinks : default(PlSqlExpressionDetails)); 
        		            	}

        		            }
        		            break;

        		    }


            	}

            	// Stop marks the last token of the THEN side, which in the statement branch is the
            	// consumed terminator.
            	retval.Stop = input.LT(-1);

            }

            catch (RecognitionException re) 
            {
                // The error is reported, then Recover resynchronizes the input, and the caller
                // receives whatever expLinks had been built before the error.
                ReportError(re);
                Recover(input, re);
            }
        	finally 
        	{
        	    LeaveRule("simple_case_when_part", 863);
        	}
            return retval;
        }
	}
}
