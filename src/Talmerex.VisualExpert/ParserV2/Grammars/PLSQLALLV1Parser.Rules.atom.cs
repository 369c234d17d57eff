//namespace -> "Talmerex.VisualExpert.ParserV2.Grammars"

#pragma warning disable 168, 219
#pragma warning disable 162

using System;
using System.Collections.Generic;

using System.Collections;
using Talmerex.VisualExpert.ParserManagerV2;
using Antlr.Runtime;

using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{

 public partial class PLSQLALLV1Parser : BaseParser
{
        // $ANTLR start "atom"
        // Grammars_V2/PLSQLALLV1.g:906:1: atom returns [PlSqlExpressionDetails expLinks] : ( table_element ( outer_join_sign )? | bind_variable | constant | ( systimestamp_key at_key time_key zone_key )? general_element_part ( at_timezone_quoted | over_clause {...}?)? | LEFT_PAREN expression_or_vector ( subquery_operation_part )* ( as_key expression )? RIGHT_PAREN | LEFT_PAREN select_statement RIGHT_PAREN | Preprocessor_Inquiry_Derective );
    [GrammarRule("atom")]
    private PLSQLALLV1Parser.atom_return atom()
    {
        EnterRule("atom", 867);
        // The rule name and index passed here are paired with the LeaveRule call in the finally
        // block, so entry and exit stay balanced even when a sub-rule throws or the method returns
        // early on a failed backtracking attempt.
        PLSQLALLV1Parser.atom_return retval = new PLSQLALLV1Parser.atom_return(this);
        // Start is the first token of the atom, taken before anything is consumed; together with
        // Stop it marks the source span the caller sees for this piece of the expression.
        retval.Start = input.LT(1);
        PLSQLALLV1Parser.table_element_return table_element886 = default(PLSQLALLV1Parser.table_element_return);

        PLSQLALLV1Parser.bind_variable_return bind_variable887 = default(PLSQLALLV1Parser.bind_variable_return);

        PLSQLALLV1Parser.constant_return constant888 = default(PLSQLALLV1Parser.constant_return);

        PLSQLALLV1Parser.general_element_part_return general_element_part894 = default(PLSQLALLV1Parser.general_element_part_return);

        PLSQLALLV1Parser.over_clause_return over_clause898 = default(PLSQLALLV1Parser.over_clause_return);

        PLSQLALLV1Parser.expression_or_vector_return expression_or_vector902 = default(PLSQLALLV1Parser.expression_or_vector_return);

        PLSQLALLV1Parser.subquery_operation_part_return subquery_operation_part905 = default(PLSQLALLV1Parser.subquery_operation_part_return);

        PLSQLALLV1Parser.expression_return expression907 = default(PLSQLALLV1Parser.expression_return);

        PLSQLALLV1Parser.select_statement_return select_statement911 = default(PLSQLALLV1Parser.select_statement_return);

        // The result starts as an empty details object. The preprocessor alternative never assigns
        // it, and the subquery alternative only adds to it, so on those paths callers still get
        // this object rather than null. Alternatives 1 to 5 instead replace it with the first
        // sub-rule's details, then merge further details in.
        retval.expLinks =  new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails() ;
        try 
    	{
            // alt390 records which of the seven right-hand sides to parse. Every path through the
            // decision below either assigns it, sets state.failed and returns, or throws, so the
            // starting value of 7 never decides anything by itself.
            int alt390 = 7;
            try 
            {
                // The choice is made from the type of the next token. Token types that can begin
                // more than one alternative are settled with syntactic predicates, which try a
                // grammar fragment in backtracking mode before the parser commits to one branch.
                int LA390_0 = input.LA(1);
                if ( (LA390_0 == 45) )
                {
                    int LA390_1 = input.LA(2);
                    // A column-like table_element (synpred365) is tested before the general
                    // element form (synpred371). When both fragments would match, the atom is
                    // always parsed as alternative 1 with an optional outer-join sign rather than
                    // as a call or general element.
                    if ( (EvaluatePredicate(synpred365_PLSQLALLV1_fragment)) )
                    {
                        alt390 = 1;
                    }
                    else if ( (EvaluatePredicate(synpred371_PLSQLALLV1_fragment)) )
                    {
                        alt390 = 4;
                    }
                    else 
                    {
                        // While an enclosing predicate is backtracking, a dead end is signalled
                        // through state.failed so that predicate can try another path. Only during
                        // a real parse is a NoViableAltException thrown, carrying decision 1897
                        // and the state reached, here 1.
                        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                        NoViableAltException nvae_d390s1 =
                            new NoViableAltException("", 1897, 1, input);

                        throw nvae_d390s1;
                    }
                }
                else if ( (LA390_0 == REGULAR_ID) )
                {
                    int LA390_2 = input.LA(2);
                    // For an ordinary identifier, the table_element predicate still runs first. So
                    // a word such as timestamp that parses as a column becomes alternative 1 even
                    // though it also appears in the keyword list below.
                    if ( (EvaluatePredicate(synpred365_PLSQLALLV1_fragment)) )
                    {
                        alt390 = 1;
                    }
                    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),  "minvalue" )|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),  "dbtimezone" )|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),  "interval" )|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),  "sessiontimezone" )|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),  "timestamp" )|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),  "maxvalue" )) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),  "minvalue" )|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),  "dbtimezone" )|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),  "interval" )|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),  "sessiontimezone" )|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),  "timestamp" )|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),  "maxvalue" )) && (EvaluatePredicate(synpred367_PLSQLALLV1_fragment)) )
                    {
                        alt390 = 3;
                    }
                    else if ( (EvaluatePredicate(synpred371_PLSQLALLV1_fragment)) )
                    {
                        alt390 = 4;
                    }
                    else 
                    {
                        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                        NoViableAltException nvae_d390s2 =
                            new NoViableAltException("", 1897, 2, input);

                        throw nvae_d390s2;
                    }
                }
                else if ( (LA390_0 == 24) )
                {
                    int LA390_3 = input.LA(2);
                    // The same two-predicate test is repeated for each of these token types: the
                    // column form wins if it fits, otherwise the general element form is tried,
                    // and if neither fits the decision fails with its own state number.
                    if ( (EvaluatePredicate(synpred365_PLSQLALLV1_fragment)) )
                    {
                        alt390 = 1;
                    }
                    else if ( (EvaluatePredicate(synpred371_PLSQLALLV1_fragment)) )
                    {
                        alt390 = 4;
                    }
                    else 
                    {
                        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                        NoViableAltException nvae_d390s3 =
                            new NoViableAltException("", 1897, 3, input);

                        throw nvae_d390s3;
                    }
                }
                else if ( (LA390_0 == 160) )
                {
                    int LA390_4 = input.LA(2);
                    if ( (EvaluatePredicate(synpred365_PLSQLALLV1_fragment)) )
                    {
                        alt390 = 1;
                    }
                    else if ( (EvaluatePredicate(synpred371_PLSQLALLV1_fragment)) )
                    {
                        alt390 = 4;
                    }
                    else 
                    {
                        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                        NoViableAltException nvae_d390s4 =
                            new NoViableAltException("", 1897, 4, input);

                        throw nvae_d390s4;
                    }
                }
                else if ( (LA390_0 == 153) )
                {
                    int LA390_5 = input.LA(2);
                    if ( (EvaluatePredicate(synpred365_PLSQLALLV1_fragment)) )
                    {
                        alt390 = 1;
                    }
                    else if ( (EvaluatePredicate(synpred371_PLSQLALLV1_fragment)) )
                    {
                        alt390 = 4;
                    }
                    else 
                    {
                        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                        NoViableAltException nvae_d390s5 =
                            new NoViableAltException("", 1897, 5, input);

                        throw nvae_d390s5;
                    }
                }
                else if ( (LA390_0 == 149) )
                {
                    int LA390_6 = input.LA(2);
                    if ( (EvaluatePredicate(synpred365_PLSQLALLV1_fragment)) )
                    {
                        alt390 = 1;
                    }
                    else if ( (EvaluatePredicate(synpred371_PLSQLALLV1_fragment)) )
                    {
                        alt390 = 4;
                    }
                    else 
                    {
                        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                        NoViableAltException nvae_d390s6 =
                            new NoViableAltException("", 1897, 6, input);

                        throw nvae_d390s6;
                    }
                }
                else if ( (LA390_0 == 183) )
                {
                    int LA390_7 = input.LA(2);
                    if ( (EvaluatePredicate(synpred365_PLSQLALLV1_fragment)) )
                    {
                        alt390 = 1;
                    }
                    else if ( (EvaluatePredicate(synpred371_PLSQLALLV1_fragment)) )
                    {
                        alt390 = 4;
                    }
                    else 
                    {
                        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                        NoViableAltException nvae_d390s7 =
                            new NoViableAltException("", 1897, 7, input);

                        throw nvae_d390s7;
                    }
                }
                else if ( (LA390_0 == 81) )
                {
                    int LA390_8 = input.LA(2);
                    if ( (EvaluatePredicate(synpred365_PLSQLALLV1_fragment)) )
                    {
                        alt390 = 1;
                    }
                    else if ( (EvaluatePredicate(synpred371_PLSQLALLV1_fragment)) )
                    {
                        alt390 = 4;
                    }
                    else 
                    {
                        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                        NoViableAltException nvae_d390s8 =
                            new NoViableAltException("", 1897, 8, input);

                        throw nvae_d390s8;
                    }
                }
                else if ( (LA390_0 == 148) )
                {
                    int LA390_9 = input.LA(2);
                    if ( (EvaluatePredicate(synpred365_PLSQLALLV1_fragment)) )
                    {
                        alt390 = 1;
                    }
                    else if ( (EvaluatePredicate(synpred371_PLSQLALLV1_fragment)) )
                    {
                        alt390 = 4;
                    }
                    else 
                    {
                        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                        NoViableAltException nvae_d390s9 =
                            new NoViableAltException("", 1897, 9, input);

                        throw nvae_d390s9;
                    }
                }
                else if ( (LA390_0 == 196) )
                {
                    int LA390_10 = input.LA(2);
                    if ( (EvaluatePredicate(synpred365_PLSQLALLV1_fragment)) )
                    {
                        alt390 = 1;
                    }
                    else if ( (EvaluatePredicate(synpred371_PLSQLALLV1_fragment)) )
                    {
                        alt390 = 4;
                    }
                    else 
                    {
                        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                        NoViableAltException nvae_d390s10 =
                            new NoViableAltException("", 1897, 10, input);

                        throw nvae_d390s10;
                    }
                }
                else if ( (LA390_0 == 161) )
                {
                    int LA390_11 = input.LA(2);
                    if ( (EvaluatePredicate(synpred365_PLSQLALLV1_fragment)) )
                    {
                        alt390 = 1;
                    }
                    else if ( (EvaluatePredicate(synpred371_PLSQLALLV1_fragment)) )
                    {
                        alt390 = 4;
                    }
                    else 
                    {
                        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                        NoViableAltException nvae_d390s11 =
                            new NoViableAltException("", 1897, 11, input);

                        throw nvae_d390s11;
                    }
                }
                else if ( (LA390_0 == 159) )
                {
                    int LA390_12 = input.LA(2);
                    if ( (EvaluatePredicate(synpred365_PLSQLALLV1_fragment)) )
                    {
                        alt390 = 1;
                    }
                    else if ( (EvaluatePredicate(synpred371_PLSQLALLV1_fragment)) )
                    {
                        alt390 = 4;
                    }
                    else 
                    {
                        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                        NoViableAltException nvae_d390s12 =
                            new NoViableAltException("", 1897, 12, input);

                        throw nvae_d390s12;
                    }
                }
                else if ( (LA390_0 == 70) )
                {
                    int LA390_13 = input.LA(2);
                    if ( (EvaluatePredicate(synpred365_PLSQLALLV1_fragment)) )
                    {
                        alt390 = 1;
                    }
                    else if ( (EvaluatePredicate(synpred371_PLSQLALLV1_fragment)) )
                    {
                        alt390 = 4;
                    }
                    else 
                    {
                        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                        NoViableAltException nvae_d390s13 =
                            new NoViableAltException("", 1897, 13, input);

                        throw nvae_d390s13;
                    }
                }
                else if ( (LA390_0 == 71) )
                {
                    int LA390_14 = input.LA(2);
                    if ( (EvaluatePredicate(synpred365_PLSQLALLV1_fragment)) )
                    {
                        alt390 = 1;
                    }
                    else if ( (EvaluatePredicate(synpred371_PLSQLALLV1_fragment)) )
                    {
                        alt390 = 4;
                    }
                    else 
                    {
                        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                        NoViableAltException nvae_d390s14 =
                            new NoViableAltException("", 1897, 14, input);

                        throw nvae_d390s14;
                    }
                }
                else if ( (LA390_0 == 162) )
                {
                    int LA390_15 = input.LA(2);
                    if ( (EvaluatePredicate(synpred365_PLSQLALLV1_fragment)) )
                    {
                        alt390 = 1;
                    }
                    else if ( (EvaluatePredicate(synpred371_PLSQLALLV1_fragment)) )
                    {
                        alt390 = 4;
                    }
                    else 
                    {
                        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                        NoViableAltException nvae_d390s15 =
                            new NoViableAltException("", 1897, 15, input);

                        throw nvae_d390s15;
                    }
                }
                else if ( (LA390_0 == BINDVAR_QUESTION_MARK || LA390_0 == 20) )
                {
                    // Bind variables are recognised from the first token alone, either
                    // BINDVAR_QUESTION_MARK or token type 20, so no predicate is evaluated for
                    // them.
                    alt390 = 2;
                }
                else if ( (LA390_0 == 6 || LA390_0 == 16 || LA390_0 == 18 || LA390_0 == 33 || LA390_0 == NATIONAL_CHAR_STRING_LIT || LA390_0 == 150 || LA390_0 == 152 || LA390_0 == 176 || LA390_0 == 213) )
                {
                    // These token types, together with NATIONAL_CHAR_STRING_LIT, can only begin a
                    // constant, so alternative 3 is chosen without running the keyword or
                    // predicate checks used for identifiers.
                    alt390 = 3;
                }
                else if ( (LA390_0 == 79 || LA390_0 == 144 || LA390_0 == 158 || LA390_0 == 184 || LA390_0 == 191) )
                {
                    // These token types can only begin a general element, so alternative 4 is
                    // taken directly without any backtracking.
                    alt390 = 4;
                }
                else if ( (LA390_0 == LEFT_PAREN) )
                {
                    int LA390_25 = input.LA(2);
                    // An opening parenthesis is ambiguous. The bracketed expression form
                    // (synpred372) is tried before the bare subquery (synpred374), so any input
                    // that fits expression_or_vector is handled by alternative 5, and alternative
                    // 6 only receives input that fails that fragment.
                    if ( (EvaluatePredicate(synpred372_PLSQLALLV1_fragment)) )
                    {
                        alt390 = 5;
                    }
                    else if ( (EvaluatePredicate(synpred374_PLSQLALLV1_fragment)) )
                    {
                        alt390 = 6;
                    }
                    else 
                    {
                        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                        NoViableAltException nvae_d390s25 =
                            new NoViableAltException("", 1897, 25, input);

                        throw nvae_d390s25;
                    }
                }
                else if ( (LA390_0 == Preprocessor_Inquiry_Derective) )
                {
                    // The preprocessor inquiry token is a complete atom by itself.
                    alt390 = 7;
                }
                else 
                {
                    // Any other first token cannot start an atom. Outside backtracking this throws
                    // with state 0, which the catch block at the end reports and recovers from.
                    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                    NoViableAltException nvae_d390s0 =
                        new NoViableAltException("", 1897, 0, input);

                    throw nvae_d390s0;
                }
            }
            finally 
            {
            }

            // In every case below, the details are assigned or merged only when backtracking is 0.
            // That way predicate trial runs, which parse the same input without keeping it, never
            // add to or overwrite the collected references.
            switch ( alt390 ) 
            {
                case 1 :
                    // Grammars_V2/PLSQLALLV1.g:908:5: table_element ( outer_join_sign )?
                    {
                    	// Each sub-rule call is wrapped in PushFollow and PopFollow, which keep
                    	// the follow-set stack that error recovery relies on. The state.failed
                    	// check after each call stops the atom at once while a predicate is
                    	// backtracking.
                    	PushFollow(Follow._table_element_in_atom51114);
                    	table_element886 = table_element();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking == 0) )
                    	{
                    	  // The column's details become the whole result. If the sub-rule returns
                    	  // null, expLinks becomes the default for that type, not the empty object
                    	  // created at the start.
                    	  retval.expLinks =  (table_element886 != null ? table_element886.expLinks : default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails)) ;
                    	}
                    	// outer_join_sign is parsed after the column, but its result is not kept,
                    	// so it adds nothing to expLinks.
                    	PushFollow(Follow._outer_join_sign_in_atom51121);
                    	outer_join_sign();
                    	PopFollow();
                    	if (state.failed) return retval;

                    }
                    break;
                case 2 :
                    // Grammars_V2/PLSQLALLV1.g:909:4: bind_variable
                    {
                    	PushFollow(Follow._bind_variable_in_atom51135);
                    	bind_variable887 = bind_variable();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking == 0) )
                    	{
                    	  // The bind variable's details replace the empty starting object.
                    	  retval.expLinks =  (bind_variable887 != null ? bind_variable887.expLinks : default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails)) ;
                    	}

                    }
                    break;
                case 3 :
                    // Grammars_V2/PLSQLALLV1.g:910:4: constant
                    {
                    	PushFollow(Follow._constant_in_atom51151);
                    	constant888 = constant();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking == 0) )
                    	{
                    	  // The constant's details replace the empty starting object. This covers
                    	  // literals as well as keyword constants chosen by the text test above.
                    	  retval.expLinks =  (constant888 != null ? constant888.expLinks : default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails)) ;
                    	}

                    }
                    break;
                case 4 :
                    // Grammars_V2/PLSQLALLV1.g:911:5: ( systimestamp_key at_key time_key zone_key )? general_element_part ( at_timezone_quoted | over_clause {...}?)?
                    	{
                    	// Grammars_V2/PLSQLALLV1.g:911:5: ( systimestamp_key at_key time_key zone_key )?
                    	int alt387 = 2;
                    	// This is an optional SYSTIMESTAMP AT TIME ZONE prefix. It is taken only
                    	// when the next four tokens are all REGULAR_ID, the first reads
                    	// systimestamp in any case, and synpred368 passes. The fifth token is
                    	// looked at but is not tested here.
                    	try 
                    	    {
                    	    int LA387_0 = input.LA(1);
                    	    if ( (LA387_0 == REGULAR_ID) )
                    	    {
                    	        int LA387_1 = input.LA(2);
                    	        if ( (LA387_1 == REGULAR_ID) )
                    	        {
                    	            int LA387_3 = input.LA(3);
                    	            if ( (LA387_3 == REGULAR_ID) )
                    	            {
                    	                int LA387_5 = input.LA(4);
                    	                if ( (LA387_5 == REGULAR_ID) )
                    	                {
                    	                    int LA387_7 = input.LA(5);
                    	                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),  "systimestamp" )) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),  "systimestamp" )) && (EvaluatePredicate(synpred368_PLSQLALLV1_fragment)) )
                    	                    {
                    	                        // The four prefix keywords are consumed below but
                    	                        // are never recorded in expLinks, and
                    	                        // general_element_part still has to follow them.
                    	                        alt387 = 1;
                    	                    }
                    	                }
                    	            }
                    	        }
                    	    }
                    	    }
                    	finally 
                    	{
                    	}

                    	// When the prefix is absent, alt387 keeps its value of 2, this switch has
                    	// no matching case, and parsing goes straight to the general element.
                    	switch ( alt387 ) 
                    	{
                    	    case 1 :
                    	        // Grammars_V2/PLSQLALLV1.g:911:6: systimestamp_key at_key time_key zone_key
                    	        {
                    	        	PushFollow(Follow._systimestamp_key_in_atom51180);
                    	        	systimestamp_key();
                    	        	PopFollow();
                    	        	if (state.failed) return retval;
                    	        	PushFollow(Follow._at_key_in_atom51182);
                    	        	at_key();
                    	        	PopFollow();
                    	        	if (state.failed) return retval;
                    	        	PushFollow(Follow._time_key_in_atom51184);
                    	        	time_key();
                    	        	PopFollow();
                    	        	if (state.failed) return retval;
                    	        	PushFollow(Follow._zone_key_in_atom51186);
                    	        	zone_key();
                    	        	PopFollow();
                    	        	if (state.failed) return retval;

                    	        }
                    	        break;

                    	}

                    	// The general element is parsed on every path of alternative 4, with or
                    	// without the prefix, and its details become the base result. An optional
                    	// suffix below may merge more details into it.
                    	PushFollow(Follow._general_element_part_in_atom51199);
                    	general_element_part894 = general_element_part();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking == 0) )
                    	{
                    	  retval.expLinks =  (general_element_part894 != null ? general_element_part894.expLinks : default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails)) ;
                    	}
                    	// Grammars_V2/PLSQLALLV1.g:911:174: ( at_timezone_quoted | over_clause {...}?)?
                    	int alt388 = 3;
                    	// alt388 picks the optional suffix: 1 for an AT TIME ZONE clause, 2 for an
                    	// OVER window clause, and 3, the default, for no suffix. Any token pattern
                    	// not matched below leaves it at 3, so the atom ends right after the
                    	// general element.
                    	try 
                    	    {
                    	    int LA388_0 = input.LA(1);
                    	    if ( (LA388_0 == REGULAR_ID) )
                    	    {
                    	        int LA388_1 = input.LA(2);
                    	        // The time-zone suffix needs the next two tokens to be identifiers
                    	        // reading at and time, compared in lower case, and a third
                    	        // identifier after them, so AT TIME ZONE takes the first three
                    	        // positions.
                    	        if ( (LA388_1 == REGULAR_ID && input.LT(1).Text.ToLowerInvariant() == "at" && input.LT(2).Text.ToLowerInvariant() == "time") )
                    	        {
                    	            int LA388_3 = input.LA(3);
                    	            if ( (LA388_3 == REGULAR_ID) )
                    	            {
                    	                int LA388_7 = input.LA(4);
                    	                // A parenthesis in fourth position is accepted only when
                    	                // the sixth token is a closing parenthesis, meaning
                    	                // exactly one token sits between them. Two or more tokens
                    	                // inside the brackets leave the suffix unparsed here.
                    	                if ( (LA388_7 == LEFT_PAREN && input.LA(6) == RIGHT_PAREN ) )
                    	                {
                    	                    alt388 = 1;
                    	                }
                    	                else if ( (LA388_7 == 16 || LA388_7 == 18 || LA388_7 == NATIONAL_CHAR_STRING_LIT) )
                    	                {
                    	                    // Here the fourth token is one of these literal token
                    	                    // types. The suffix is taken only if synpred369 also
                    	                    // passes and the first token reads at. The fifth token
                    	                    // is read but does not affect the choice.
                    	                    int LA388_22 = input.LA(5);
                    	                    if ( (EvaluatePredicate(synpred369_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred369_PLSQLALLV1_fragment)) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),  "at" ) )
                    	                    {
                    	                        alt388 = 1;
                    	                    }
                    	                }
                    	                else if ( (EvaluatePredicate(synpred320_PLSQLALLV1_fragment_object_name_dummy_predicate)) )
                    	                {
                    	                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),  "at" )) )
                    	                    {
                    	                        alt388 = 1;
                    	                    }
                    	                }
                    	            }
                    	        }
                    	        else if ( (LA388_1 == LEFT_PAREN) )
                    	        {
                    	            // The window suffix needs the first token to read over,
                    	            // followed by an opening parenthesis. After that, one of three
                    	            // shapes is checked, each confirmed by synpred370.
                    	            int LA388_9 = input.LA(3);
                    	            if ( (LA388_9 == REGULAR_ID) )
                    	            {
                    	                int LA388_18 = input.LA(4);
                    	                // In the first shape, an identifier followed by
                    	                // SQL92_RESERVED_BY comes straight after the parenthesis,
                    	                // that is OVER ( identifier BY.
                    	                if ( (LA388_18 == SQL92_RESERVED_BY) && (EvaluatePredicate(synpred370_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred370_PLSQLALLV1_fragment)) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),  "over" ) )
                    	                {
                    	                    alt388 = 2;
                    	                }
                    	            }
                    	            else if ( (LA388_9 == 181) )
                    	            {
                    	                // In the second shape, token type 181 opens the clause,
                    	                // and BY follows either immediately or after one more
                    	                // identifier.
                    	                int LA388_19 = input.LA(4);
                    	                if ( (LA388_19 == REGULAR_ID) )
                    	                {
                    	                    int LA388_23 = input.LA(5);
                    	                    if ( (LA388_23 == SQL92_RESERVED_BY) && (EvaluatePredicate(synpred370_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred370_PLSQLALLV1_fragment)) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),  "over" ) )
                    	                    {
                    	                        alt388 = 2;
                    	                    }
                    	                }
                    	                else if ( (LA388_19 == SQL92_RESERVED_BY) && (EvaluatePredicate(synpred370_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred370_PLSQLALLV1_fragment)) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),  "over" ) )
                    	                {
                    	                    alt388 = 2;
                    	                }
                    	            }
                    	            else if ( (LA388_9 == RIGHT_PAREN) )
                    	            {
                    	                // In the third shape, the parentheses are empty, as in
                    	                // OVER (), and only the predicate and the over text decide
                    	                // the choice.
                    	                int LA388_20 = input.LA(4);
                    	                if ( (EvaluatePredicate(synpred370_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred370_PLSQLALLV1_fragment)) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),  "over" ) )
                    	                {
                    	                    alt388 = 2;
                    	                }
                    	            }
                    	        }
                    	    }
                    	    }
                    	finally 
                    	{
                    	}

                    	switch ( alt388 ) 
                    	{
                    	    case 1 :
                    	        // Grammars_V2/PLSQLALLV1.g:911:175: at_timezone_quoted
                    	        {
                    	        	PushFollow(Follow._at_timezone_quoted_in_atom51220);
                    	        	// The time-zone suffix is consumed for its syntax only and
                    	        	// contributes nothing to expLinks.
                    	        	at_timezone_quoted();
                    	        	PopFollow();
                    	        	if (state.failed) return retval;

                    	        }
                    	        break;
                    	    case 2 :
                    	        // Grammars_V2/PLSQLALLV1.g:912:12: over_clause {...}?
                    	        {
                    	        	PushFollow(Follow._over_clause_in_atom51237);
                    	        	over_clause898 = over_clause();
                    	        	PopFollow();
                    	        	if (state.failed) return retval;
                    	        	if ( (state.backtracking == 0) )
                    	        	{
                    	        	  // The window clause's details are merged into the result
                    	        	  // through a ref argument, not assigned. The references
                    	        	  // already found by general_element_part are kept, and those
                    	        	  // from inside the OVER clause are added to them.
                    	        	  MergePlSqlExpressionDetails(  ref retval.expLinks,  (over_clause898 != null ? over_clause898.expLinks : default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails)) ) ;
                    	        	}

                    	        }
                    	        break;

                    	}


                    	}
                    	break;
                case 5 :
                    // Grammars_V2/PLSQLALLV1.g:914:4: LEFT_PAREN expression_or_vector ( subquery_operation_part )* ( as_key expression )? RIGHT_PAREN
                    	{
                    	// In alternative 5, the opening parenthesis is matched first. A mismatch
                    	// either sets state.failed during backtracking or raises a recognition
                    	// error for the catch block.
                    	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_atom51258); if (state.failed) return retval;
                    	PushFollow(Follow._expression_or_vector_in_atom51264);
                    	expression_or_vector902 = expression_or_vector();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking == 0) )
                    	{
                    	  // The bracketed expression's details become the base result.
                    	  // Set-operation parts and an AS expression inside the same parentheses
                    	  // add to it.
                    	  retval.expLinks =  (expression_or_vector902 != null ? expression_or_vector902.expLinks : default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails)) ;
                    	}
                    	// Grammars_V2/PLSQLALLV1.g:915:4: ( subquery_operation_part )*
                    	try 
                    	    {
                    	    // This loop runs zero or more times, continuing while the next token
                    	    // is one of the three types that start a subquery_operation_part,
                    	    // which include SQL92_RESERVED_UNION. For example, a bracket holding
                    	    // an expression followed by two UNION parts adds two statements to
                    	    // expLinks.
                    	    while ( true )
                    	    {
                    	        int alt391 = 2;
                    	        int LA391_0 = input.LA(1);
                    	        if ( (LA391_0 == 82 || LA391_0 == 171 || LA391_0 == SQL92_RESERVED_UNION) )
                    	        {
                    	            alt391 = 1;
                    	        }

                    	        if ( alt391 != 1 )
                    	        {
                    	            break;
                    	        }

                    	        // Grammars_V2/PLSQLALLV1.g:915:4: subquery_operation_part
                    	        PushFollow(Follow._subquery_operation_part_in_atom51287);
                    	        subquery_operation_part905 = subquery_operation_part();
                    	        PopFollow();
                    	        if (state.failed) return retval;
                    	        if ( (state.backtracking == 0) )
                    	        {
                    	          // Each set-operation part adds its Statement to the details, so
                    	          // every unioned or combined query inside the brackets is
                    	          // collected rather than only the last one.
                    	          AddStatementToExpressionDetails(  ref retval.expLinks,  (subquery_operation_part905 != null ? subquery_operation_part905.subQueryOperationOutput : default) ) ;
                    	        }
                    	    }
                    	    }
                    	finally 
                    	{
                    	}

                    	// Grammars_V2/PLSQLALLV1.g:915:46: ( as_key expression )?
                    	int alt393 = 2;
                    	try 
                    	    {
                    	    int LA393_0 = input.LA(1);
                    	    // The trailing AS expression is parsed only when the next token is
                    	    // SQL92_RESERVED_AS and synpred373 confirms it. Otherwise the closing
                    	    // parenthesis must follow directly.
                    	    if ( (LA393_0 == SQL92_RESERVED_AS) && (EvaluatePredicate(synpred373_PLSQLALLV1_fragment)) )
                    	    {
                    	        alt393 = 1;
                    	    }
                    	    }
                    	finally 
                    	{
                    	}

                    	switch ( alt393 ) 
                    	{
                    	    case 1 :
                    	        // Grammars_V2/PLSQLALLV1.g:915:47: as_key expression
                    	        	{
                    	        	PushFollow(Follow._as_key_in_atom51308);
                    	        	as_key();
                    	        	PopFollow();
                    	        	if (state.failed) return retval;
                    	        	PushFollow(Follow._expression_in_atom51312);
                    	        	expression907 = expression();
                    	        	PopFollow();
                    	        	if (state.failed) return retval;
                    	        	if ( (state.backtracking == 0) )
                    	        	{
                    	        	  // The AS expression's details are merged, not assigned, so
                    	        	  // references from the leading expression and any
                    	        	  // set-operation parts are kept.
                    	        	  MergePlSqlExpressionDetails(  ref retval.expLinks,  (expression907 != null ? expression907.expLinks : default(Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails)) ) ;
                    	        	}

                    	        	}
                    	        	break;

                    	}

                    	// The closing parenthesis must come right after the optional parts. If it
                    	// is missing, a recognition error is raised outside backtracking and
                    	// recovery happens in the catch block.
                    	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_atom51324); if (state.failed) return retval;

                    	}
                    	break;
                case 6 :
                    // Grammars_V2/PLSQLALLV1.g:918:4: LEFT_PAREN select_statement RIGHT_PAREN
                    	{
                    	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_atom51336); if (state.failed) return retval;
                    	PushFollow(Follow._select_statement_in_atom51342);
                    	// In alternative 6, a full select statement is parsed inside the brackets.
                    	select_statement911 = select_statement();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking == 0) )
                    	{
                    	  // The select statement is added to the starting empty details rather
                    	  // than replacing them, so this atom's result holds a single collected
                    	  // Statement and no other references.
                    	  AddStatementToExpressionDetails(  ref retval.expLinks,  (select_statement911 != null ? select_statement911.selStatement : default) ) ;
                    	}
                    	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_atom51345); if (state.failed) return retval;

                    	}
                    	break;
                case 7 :
                    // Grammars_V2/PLSQLALLV1.g:919:4: Preprocessor_Inquiry_Derective
                    	{
                    	// The preprocessor inquiry token is matched and nothing is recorded, so
                    	// expLinks stays as the empty object created at the start.
                    	Match(input,Preprocessor_Inquiry_Derective,Follow._Preprocessor_Inquiry_Derective_in_atom51354); if (state.failed) return retval;

                    	}
                    	break;

            }
            // Stop is the last token consumed, read with LT(-1). It is set only when an
            // alternative finishes normally, not on an early return after a failed backtracking
            // step.
            retval.Stop = input.LT(-1);
        }
        catch (RecognitionException re) 
    	{
            // A recognition error from Match, from a sub-rule, or from a failed decision is
            // reported and then passed to Recover, which resynchronises the token stream. The atom
            // then returns whatever details had been collected before the error.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            // Running LeaveRule in the finally block pairs it with EnterRule on every exit path,
            // including the early returns for state.failed.
            LeaveRule("atom", 867);
        }
        // retval is always returned, even after an error or a failed backtracking attempt. Callers
        // that backtrack have to check state.failed rather than rely on the contents of the
        // returned details.
        return retval;
    }
}
}
