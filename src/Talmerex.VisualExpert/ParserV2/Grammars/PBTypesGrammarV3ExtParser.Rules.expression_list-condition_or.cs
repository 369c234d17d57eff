/*
 * Parses comma-separated argument lists, single expressions, boolean expressions and OR chains,
 * returning VEDependantLink values for the parser manager. Control flows downward: expression_list
 * calls expression for each item, expression either hands off to halt_call_sub or calls
 * boolean_expression, and boolean_expression forwards to condition_or, which walks condition_and
 * operands joined by OR. Each method chooses a branch by peeking at upcoming tokens with input.LA,
 * and some choices also run a syntactic predicate. All methods share the parser's input stream and
 * state: state.failed and state.backtracking decide whether a step aborts quietly or records its
 * result. Every rule call is wrapped in PushFollow/PopFollow, and each method pairs EnterRule with
 * LeaveRule in a finally block.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using Antlr.Runtime;
    using IList = System.Collections.IList;
    using ArrayList = System.Collections.ArrayList;

    using IDictionary = System.Collections.IDictionary;
    using Hashtable = System.Collections.Hashtable;

    public  partial class PBTypesGrammarV3ExtParser : BaseParser
    {
        // $ANTLR start expression_list
        // expression_list returns [List<VEDependantLink> result] : ( REF )? ( COLON )? e1= expression ( COMMA ( REF )? ( COLON )? e2= expression )* ;
        [GrammarRule("expression_list")]
        public System.Collections.Generic.List<global::Talmerex.VisualExpert.ParserManagerV2.VEDependantLink> expression_list()
        {
             // Paired with the LeaveRule call in the finally block below, so the exit call runs
             // even on the early returns taken when state.failed is set; the second argument is
             // passed as it stands.
             EnterRule("expression_list", EXPORT_HEADER); 
            // The list is created before the try block and never reassigned, so callers always get
            // a non-null list: empty while backtracking, or holding the items parsed before a
            // recognition error.
            System.Collections.Generic.List<global::Talmerex.VisualExpert.ParserManagerV2.VEDependantLink> result = null;


            // Holds the link for the first expression; e2 below is reused for each later item in
            // the comma loop.
            global::Talmerex.VisualExpert.ParserManagerV2.VEDependantLink e1 = default(global::Talmerex.VisualExpert.ParserManagerV2.VEDependantLink);

            global::Talmerex.VisualExpert.ParserManagerV2.VEDependantLink e2 = default(global::Talmerex.VisualExpert.ParserManagerV2.VEDependantLink);


            result = new System.Collections.Generic.List<global::Talmerex.VisualExpert.ParserManagerV2.VEDependantLink>();

            // A RecognitionException thrown anywhere in the body is caught below and reported, and
            // the partly filled list is still returned.
            try 
            {
                {
                	// ( REF )?
                	int alt155 = 2;
                	try 
                	{
                	    // One token of lookahead decides the optional leading REF: it is taken
                	    // only when the next token is REF itself.
                	    int LA155_1 = input.LA(1);

                	    if ( (LA155_1 == REF) )
                	    {
                	        alt155 = 1;
                	    }
                	}
                	finally 
                	{
                	}

                	// alt155 keeps its default of 2 when REF is absent, so nothing is consumed and
                	// parsing goes straight on to the optional colon.
                	switch (alt155) 
                	{
                	    case 1 :
                	        // REF
                	        {
                	        	// While backtracking, a mismatch in Match sets state.failed
                	        	// instead of throwing, and the early return passes that failure up
                	        	// to the predicate that started the speculation.
                	        	Match(input,REF,Follow._REF_in_expression_list5291); if (state.failed) return result;

                	        }
                	        break;

                	}

                	// ( COLON )?
                	int alt157 = 2;
                	try 
                	{
                	    // A leading COLON is ambiguous, because COLON can also start an
                	    // expression, so the choice looks past it.
                	    int LA157_1 = input.LA(1);

                	    if ( (LA157_1 == COLON) )
                	    {
                	        // The second token must be one that can begin an expression; if it is
                	        // anything else, alt157 stays 2 and the colon is left for expression
                	        // to handle.
                	        int LA157_2 = input.LA(2);

                	        // Each branch also requires synpred15 to succeed; EvaluatePredicate
                	        // runs that fragment speculatively, with backtracking raised, and
                	        // rewinds the input afterward, so the check consumes nothing.
                	        if ( (LA157_2 == HALT) && (EvaluatePredicate(synpred15_PBTypesGrammarV3Ext_fragment)) )
                	        {
                	            alt157 = 1;
                	        }
                	        else if ( (LA157_2 == PLUS) && (EvaluatePredicate(synpred15_PBTypesGrammarV3Ext_fragment)) )
                	        {
                	            alt157 = 1;
                	        }
                	        else if ( (LA157_2 == NOT) && (EvaluatePredicate(synpred15_PBTypesGrammarV3Ext_fragment)) )
                	        {
                	            alt157 = 1;
                	        }
                	        else if ( (LA157_2 == MINUS) && (EvaluatePredicate(synpred15_PBTypesGrammarV3Ext_fragment)) )
                	        {
                	            alt157 = 1;
                	        }
                	        else if ( (LA157_2 == LPAREN) && (EvaluatePredicate(synpred15_PBTypesGrammarV3Ext_fragment)) )
                	        {
                	            alt157 = 1;
                	        }
                	        else if ( (LA157_2 == LCURLY) && (EvaluatePredicate(synpred15_PBTypesGrammarV3Ext_fragment)) )
                	        {
                	            alt157 = 1;
                	        }
                	        else if ( (LA157_2 == CREATE) && (EvaluatePredicate(synpred15_PBTypesGrammarV3Ext_fragment)) )
                	        {
                	            alt157 = 1;
                	        }
                	        else if ( (LA157_2 == GLOBALCALL) && (EvaluatePredicate(synpred15_PBTypesGrammarV3Ext_fragment)) )
                	        {
                	            alt157 = 1;
                	        }
                	        else if ( (LA157_2 == COLON) && (EvaluatePredicate(synpred15_PBTypesGrammarV3Ext_fragment)) )
                	        {
                	            alt157 = 1;
                	        }
                	        else if ( (LA157_2 == SUPER) && (EvaluatePredicate(synpred15_PBTypesGrammarV3Ext_fragment)) )
                	        {
                	            alt157 = 1;
                	        }
                	        else if ( (LA157_2 == 8 || (LA157_2 >= BLOB && LA157_2 <= BYTE) || (LA157_2 >= CHAR && LA157_2 <= CHARACTER) || (LA157_2 >= DATETIME && LA157_2 <= DECIMAL) || LA157_2 == DOUBLE || (LA157_2 >= INT && LA157_2 <= INTEGER) || (LA157_2 >= LONG && LA157_2 <= LONGPTR) || LA157_2 == 174 || LA157_2 == STRING || LA157_2 == TIMETYPE || (LA157_2 >= UINT && LA157_2 <= UNSIGNEDLONG) || LA157_2 == WINDOW) && (EvaluatePredicate(synpred15_PBTypesGrammarV3Ext_fragment)) )
                	        {
                	            alt157 = 1;
                	        }
                	        else if ( (LA157_2 == 5 || LA157_2 == 41 || LA157_2 == DynamicIdentifier || LA157_2 == 94 || LA157_2 == 98 || LA157_2 == 100 || LA157_2 == LOCAL || LA157_2 == MERGE || LA157_2 == NULL || (LA157_2 >= OUT && LA157_2 <= OUTPUT) || LA157_2 == 149 || LA157_2 == 163 || LA157_2 == 176 || LA157_2 == STEP) )
                	        {
                	            int LA157_59 = input.LA(3);

                	            if ( (EvaluatePredicate(synpred15_PBTypesGrammarV3Ext_fragment)) )
                	            {
                	                alt157 = 1;
                	            }
                	        }
                	        else if ( (LA157_2 == POST) && (EvaluatePredicate(synpred15_PBTypesGrammarV3Ext_fragment)) )
                	        {
                	            alt157 = 1;
                	        }
                	        else if ( (LA157_2 == TRIGGER) && (EvaluatePredicate(synpred15_PBTypesGrammarV3Ext_fragment)) )
                	        {
                	            alt157 = 1;
                	        }
                	        else if ( (LA157_2 == EVENT) && (EvaluatePredicate(synpred15_PBTypesGrammarV3Ext_fragment)) )
                	        {
                	            alt157 = 1;
                	        }
                	        else if ( (LA157_2 == DYNAMIC) && (EvaluatePredicate(synpred15_PBTypesGrammarV3Ext_fragment)) )
                	        {
                	            alt157 = 1;
                	        }
                	        else if ( (LA157_2 == STATIC) && (EvaluatePredicate(synpred15_PBTypesGrammarV3Ext_fragment)) )
                	        {
                	            alt157 = 1;
                	        }
                	        else if ( (LA157_2 == FUNCTION) && (EvaluatePredicate(synpred15_PBTypesGrammarV3Ext_fragment)) )
                	        {
                	            alt157 = 1;
                	        }
                	        else if ( (LA157_2 == CLOSE || LA157_2 == 26 || LA157_2 == EXTERNAL || LA157_2 == 144 || LA157_2 == 178 || LA157_2 == UPDATE) && (EvaluatePredicate(synpred15_PBTypesGrammarV3Ext_fragment)) )
                	        {
                	            alt157 = 1;
                	        }
                	        else if ( (LA157_2 == NUMBER) && (EvaluatePredicate(synpred15_PBTypesGrammarV3Ext_fragment)) )
                	        {
                	            alt157 = 1;
                	        }
                	        else if ( (LA157_2 == FALSE || LA157_2 == TRUE) && (EvaluatePredicate(synpred15_PBTypesGrammarV3Ext_fragment)) )
                	        {
                	            alt157 = 1;
                	        }
                	        else if ( (LA157_2 == ENUM) && (EvaluatePredicate(synpred15_PBTypesGrammarV3Ext_fragment)) )
                	        {
                	            alt157 = 1;
                	        }
                	        else if ( (LA157_2 == DQUOTED_STRING || LA157_2 == QUOTED_STRING) && (EvaluatePredicate(synpred15_PBTypesGrammarV3Ext_fragment)) )
                	        {
                	            alt157 = 1;
                	        }
                	        else if ( (LA157_2 == DIGIT) && (EvaluatePredicate(synpred15_PBTypesGrammarV3Ext_fragment)) )
                	        {
                	            alt157 = 1;
                	        }
                	        else if ( (LA157_2 == TIME) && (EvaluatePredicate(synpred15_PBTypesGrammarV3Ext_fragment)) )
                	        {
                	            alt157 = 1;
                	        }
                	    }
                	}
                	finally 
                	{
                	}

                	// When alt157 is 2 the COLON, if present, stays in the stream; COLON is in
                	// expression's start set, so expression consumes it instead.
                	switch (alt157) 
                	{
                	    case 1 :
                	        // COLON
                	        {
                	        	// Reached only after the lookahead and the predicate agreed that
                	        	// an expression follows the colon.
                	        	Match(input,COLON,Follow._COLON_in_expression_list5301); if (state.failed) return result;

                	        }
                	        break;

                	}

                	// e1= expression
                	PushFollow(Follow._expression_in_expression_list5307);
                	// PushFollow and PopFollow keep the follow-set stack used for error recovery
                	// balanced around the nested rule call; they must stay paired, even though the
                	// failure check comes after the pop.
                	e1 = expression();
                	PopFollow();
                	if (state.failed) return result;
                	// The link is added only when not backtracking, so speculative passes leave
                	// the list unchanged; a null link is added if expression took its
                	// halt_call_sub branch.
                	if ( state.backtracking == 0 ) { result.Add(e1); }

                	// ( COMMA ( REF )? ( COLON )? e2= expression )*
                	try 
                	{
                	    // Repeats while the next token is COMMA. For the input "a, b, c" the loop
                	    // runs twice after the first item and the list ends with three links; for
                	    // "a" alone it exits at once with one link.
                	    bool loop164 = true;
                	    while ( loop164 )
                	    {
                	        // Reset on every pass, so a pass that does not see COMMA falls into
                	        // the default case and stops the loop.
                	        int alt164 = 2;
                	        try 
                	        {
                	            int LA164_1 = input.LA(1);

                	            if ( (LA164_1 == COMMA) )
                	            {
                	                alt164 = 1;
                	            }


                	        }
                	        finally 
                	        {
                	        }

                	        switch (alt164) 
                	    	{
                	    	    case 1 :
                	    	        // COMMA ( REF )? ( COLON )? e2= expression
                	    	        {
                	    	        	// The comma is consumed before the optional prefixes of
                	    	        	// the next item are examined, so REF and COLON lookahead
                	    	        	// below is relative to the token after the comma.
                	    	        	Match(input,COMMA,Follow._COMMA_in_expression_list5326); if (state.failed) return result;
                	    	        	// ( REF )?
                	    	        	int alt158 = 2;
                	    	        	try 
                	    	        	{
                	    	        	    // Same single-token REF test as for the first item.
                	    	        	    int LA158_1 = input.LA(1);

                	    	        	    if ( (LA158_1 == REF) )
                	    	        	    {
                	    	        	        alt158 = 1;
                	    	        	    }
                	    	        	}
                	    	        	finally 
                	    	        	{
                	    	        	}

                	    	        	// A missing REF consumes nothing and the item continues
                	    	        	// with the colon test.
                	    	        	switch (alt158) 
                	    	        	{
                	    	        	    case 1 :
                	    	        	        // REF
                	    	        	        {
                	    	        	        	// Failure while backtracking returns the list built
                	    	        	        	// so far to the speculating caller.
                	    	        	        	Match(input,REF,Follow._REF_in_expression_list5328); if (state.failed) return result;

                	    	        	        }
                	    	        	        break;

                	    	        	}

                	    	        	// ( COLON )?
                	    	        	int alt161 = 2;
                	    	        	try 
                	    	        	{
                	    	        	    // The colon after a comma is resolved the same way as
                	    	        	    // the leading one, but with the synpred16 fragment.
                	    	        	    int LA161_1 = input.LA(1);

                	    	        	    if ( (LA161_1 == COLON) )
                	    	        	    {
                	    	        	        // Looks past the colon to check whether the next
                	    	        	        // token can begin an expression.
                	    	        	        int LA161_2 = input.LA(2);

                	    	        	        // A matching second token alone is not enough;
                	    	        	        // synpred16 must also succeed, and the input is
                	    	        	        // rewound after the check.
                	    	        	        if ( (LA161_2 == HALT) && (EvaluatePredicate(synpred16_PBTypesGrammarV3Ext_fragment)) )
                	    	        	        {
                	    	        	            alt161 = 1;
                	    	        	        }
                	    	        	        else if ( (LA161_2 == PLUS) && (EvaluatePredicate(synpred16_PBTypesGrammarV3Ext_fragment)) )
                	    	        	        {
                	    	        	            alt161 = 1;
                	    	        	        }
                	    	        	        else if ( (LA161_2 == NOT) && (EvaluatePredicate(synpred16_PBTypesGrammarV3Ext_fragment)) )
                	    	        	        {
                	    	        	            alt161 = 1;
                	    	        	        }
                	    	        	        else if ( (LA161_2 == MINUS) && (EvaluatePredicate(synpred16_PBTypesGrammarV3Ext_fragment)) )
                	    	        	        {
                	    	        	            alt161 = 1;
                	    	        	        }
                	    	        	        else if ( (LA161_2 == LPAREN) && (EvaluatePredicate(synpred16_PBTypesGrammarV3Ext_fragment)) )
                	    	        	        {
                	    	        	            alt161 = 1;
                	    	        	        }
                	    	        	        else if ( (LA161_2 == LCURLY) && (EvaluatePredicate(synpred16_PBTypesGrammarV3Ext_fragment)) )
                	    	        	        {
                	    	        	            alt161 = 1;
                	    	        	        }
                	    	        	        else if ( (LA161_2 == CREATE) && (EvaluatePredicate(synpred16_PBTypesGrammarV3Ext_fragment)) )
                	    	        	        {
                	    	        	            alt161 = 1;
                	    	        	        }
                	    	        	        else if ( (LA161_2 == GLOBALCALL) && (EvaluatePredicate(synpred16_PBTypesGrammarV3Ext_fragment)) )
                	    	        	        {
                	    	        	            alt161 = 1;
                	    	        	        }
                	    	        	        else if ( (LA161_2 == COLON) && (EvaluatePredicate(synpred16_PBTypesGrammarV3Ext_fragment)) )
                	    	        	        {
                	    	        	            alt161 = 1;
                	    	        	        }
                	    	        	        else if ( (LA161_2 == SUPER) && (EvaluatePredicate(synpred16_PBTypesGrammarV3Ext_fragment)) )
                	    	        	        {
                	    	        	            alt161 = 1;
                	    	        	        }
                	    	        	        else if ( (LA161_2 == 8 || (LA161_2 >= BLOB && LA161_2 <= BYTE) || (LA161_2 >= CHAR && LA161_2 <= CHARACTER) || (LA161_2 >= DATETIME && LA161_2 <= DECIMAL) || LA161_2 == DOUBLE || (LA161_2 >= INT && LA161_2 <= INTEGER) || (LA161_2 >= LONG && LA161_2 <= LONGPTR) || LA161_2 == 174 || LA161_2 == STRING || LA161_2 == TIMETYPE || (LA161_2 >= UINT && LA161_2 <= UNSIGNEDLONG) || LA161_2 == WINDOW) && (EvaluatePredicate(synpred16_PBTypesGrammarV3Ext_fragment)) )
                	    	        	        {
                	    	        	            alt161 = 1;
                	    	        	        }
                	    	        	        else if ( (LA161_2 == 5 || LA161_2 == 41 || LA161_2 == DynamicIdentifier || LA161_2 == 94 || LA161_2 == 98 || LA161_2 == 100 || LA161_2 == LOCAL || LA161_2 == MERGE || LA161_2 == NULL || (LA161_2 >= OUT && LA161_2 <= OUTPUT) || LA161_2 == 149 || LA161_2 == 163 || LA161_2 == 176 || LA161_2 == STEP) )
                	    	        	        {
                	    	        	            int LA161_59 = input.LA(3);

                	    	        	            if ( (EvaluatePredicate(synpred16_PBTypesGrammarV3Ext_fragment)) )
                	    	        	            {
                	    	        	                alt161 = 1;
                	    	        	            }
                	    	        	        }
                	    	        	        else if ( (LA161_2 == POST) && (EvaluatePredicate(synpred16_PBTypesGrammarV3Ext_fragment)) )
                	    	        	        {
                	    	        	            alt161 = 1;
                	    	        	        }
                	    	        	        else if ( (LA161_2 == TRIGGER) && (EvaluatePredicate(synpred16_PBTypesGrammarV3Ext_fragment)) )
                	    	        	        {
                	    	        	            alt161 = 1;
                	    	        	        }
                	    	        	        else if ( (LA161_2 == EVENT) && (EvaluatePredicate(synpred16_PBTypesGrammarV3Ext_fragment)) )
                	    	        	        {
                	    	        	            alt161 = 1;
                	    	        	        }
                	    	        	        else if ( (LA161_2 == DYNAMIC) && (EvaluatePredicate(synpred16_PBTypesGrammarV3Ext_fragment)) )
                	    	        	        {
                	    	        	            alt161 = 1;
                	    	        	        }
                	    	        	        else if ( (LA161_2 == STATIC) && (EvaluatePredicate(synpred16_PBTypesGrammarV3Ext_fragment)) )
                	    	        	        {
                	    	        	            alt161 = 1;
                	    	        	        }
                	    	        	        else if ( (LA161_2 == FUNCTION) && (EvaluatePredicate(synpred16_PBTypesGrammarV3Ext_fragment)) )
                	    	        	        {
                	    	        	            alt161 = 1;
                	    	        	        }
                	    	        	        else if ( (LA161_2 == CLOSE || LA161_2 == 26 || LA161_2 == EXTERNAL || LA161_2 == 144 || LA161_2 == 178 || LA161_2 == UPDATE) && (EvaluatePredicate(synpred16_PBTypesGrammarV3Ext_fragment)) )
                	    	        	        {
                	    	        	            alt161 = 1;
                	    	        	        }
                	    	        	        else if ( (LA161_2 == NUMBER) && (EvaluatePredicate(synpred16_PBTypesGrammarV3Ext_fragment)) )
                	    	        	        {
                	    	        	            alt161 = 1;
                	    	        	        }
                	    	        	        else if ( (LA161_2 == FALSE || LA161_2 == TRUE) && (EvaluatePredicate(synpred16_PBTypesGrammarV3Ext_fragment)) )
                	    	        	        {
                	    	        	            alt161 = 1;
                	    	        	        }
                	    	        	        else if ( (LA161_2 == ENUM) && (EvaluatePredicate(synpred16_PBTypesGrammarV3Ext_fragment)) )
                	    	        	        {
                	    	        	            alt161 = 1;
                	    	        	        }
                	    	        	        else if ( (LA161_2 == DQUOTED_STRING || LA161_2 == QUOTED_STRING) && (EvaluatePredicate(synpred16_PBTypesGrammarV3Ext_fragment)) )
                	    	        	        {
                	    	        	            alt161 = 1;
                	    	        	        }
                	    	        	        else if ( (LA161_2 == DIGIT) && (EvaluatePredicate(synpred16_PBTypesGrammarV3Ext_fragment)) )
                	    	        	        {
                	    	        	            alt161 = 1;
                	    	        	        }
                	    	        	        else if ( (LA161_2 == TIME) && (EvaluatePredicate(synpred16_PBTypesGrammarV3Ext_fragment)) )
                	    	        	        {
                	    	        	            alt161 = 1;
                	    	        	        }
                	    	        	    }
                	    	        	}
                	    	        	finally 
                	    	        	{
                	    	        	}

                	    	        	// With alt161 at 2 any colon is left for expression to
                	    	        	// consume as part of the item.
                	    	        	switch (alt161) 
                	    	        	{
                	    	        	    case 1 :
                	    	        	        // COLON
                	    	        	        {
                	    	        	        	// Consumes the colon that was accepted as an item
                	    	        	        	// prefix.
                	    	        	        	Match(input,COLON,Follow._COLON_in_expression_list5338); if (state.failed) return result;

                	    	        	        }
                	    	        	        break;

                	    	        	}

                	    	        	// e2= expression
                	    	        	PushFollow(Follow._expression_in_expression_list5344);
                	    	        	// e2 is overwritten on each pass; the value is copied into
                	    	        	// the list right below.
                	    	        	e2 = expression();
                	    	        	PopFollow();
                	    	        	if (state.failed) return result;
                	    	        	// Same backtracking guard as for the first item, keeping
                	    	        	// speculative runs from adding entries.
                	    	        	if ( state.backtracking == 0 ) { result.Add(e2); }

                	    	        }
                	    	        break;

                	    	    default:
                	    	        // Any token other than COMMA, such as a closing parenthesis,
                	    	        // ends the list and is left in the stream for the caller.
                	    	        loop164 = false;
                	    	        break;
                	        }
                	    }


                	}
                	finally 
                	{
                	}


                }

            }
            catch (RecognitionException re) 
            {
                // ReportError records the problem, and Recover resynchronizes by consuming tokens,
                // so parsing continues after a bad item instead of aborting the whole input.
                ReportError(re);
                Recover(input,re);
            }
            finally 
            {
                // Runs on every exit path, including the early returns taken when state.failed is
                // set.
                LeaveRule("expression_list", EXPORT_HEADER);
            }
            // Returns the list even after an error; entries already added stay in it.
            return result;
        }
        // $ANTLR end expression_list

        // $ANTLR start expression
        // expression returns [VEDependantLink result] : ( halt_call_sub | ( PLUS COLON )? e= boolean_expression ) ;
        [GrammarRule("expression")]
        public global::Talmerex.VisualExpert.ParserManagerV2.VEDependantLink expression()
        {
            // Paired with the LeaveRule in the finally block; the second argument is passed as it
            // stands.
            EnterRule("expression", EXTERNAL);
            global::Talmerex.VisualExpert.ParserManagerV2.VEDependantLink result = null;

            global::Talmerex.VisualExpert.ParserManagerV2.VEDependantLink e = default(global::Talmerex.VisualExpert.ParserManagerV2.VEDependantLink);

            // The first token of the expression is captured before anything is consumed, so the
            // source span can be attached to the result once parsing ends.
            IToken start = input.LT(1);

            // Stays null unless the boolean_expression branch completes outside backtracking.
            result = null;

            try 
            {
                {
                	// halt_call_sub | ( PLUS COLON )? e= boolean_expression
                	int alt259 = 2;
                	try 
                	{
                	    // The two alternatives differ in their first token, so one token of
                	    // lookahead chooses between them.
                	    int LA259_1 = input.LA(1);

                	    if ( (LA259_1 == HALT) )
                	    {
                	        // HALT starts the halt_call_sub alternative only; it is not in the
                	        // boolean_expression start set tested next.
                	        alt259 = 1;
                	    }
                	    else if ( (LA259_1 == 5 || LA259_1 == 8 || (LA259_1 >= BLOB && LA259_1 <= BYTE) || (LA259_1 >= CHAR && LA259_1 <= CHARACTER) || (LA259_1 >= CLOSE && LA259_1 <= COLON) || LA259_1 == 26 || LA259_1 == CREATE || (LA259_1 >= DATETIME && LA259_1 <= DECIMAL) || LA259_1 == 41 || LA259_1 == DIGIT || LA259_1 == DOUBLE || (LA259_1 >= DQUOTED_STRING && LA259_1 <= DynamicIdentifier) || LA259_1 == ENUM || LA259_1 == EVENT || LA259_1 == EXTERNAL || LA259_1 == FALSE || LA259_1 == FUNCTION || LA259_1 == GLOBALCALL || LA259_1 == 94 || LA259_1 == 98 || LA259_1 == 100 || (LA259_1 >= INT && LA259_1 <= INTEGER) || LA259_1 == LCURLY || (LA259_1 >= LOCAL && LA259_1 <= LONGPTR) || LA259_1 == LPAREN || (LA259_1 >= MERGE && LA259_1 <= MINUS) || (LA259_1 >= NOT && LA259_1 <= NULL) || LA259_1 == NUMBER || LA259_1 == 144 || (LA259_1 >= OUT && LA259_1 <= OUTPUT) || LA259_1 == 149 || LA259_1 == PLUS || LA259_1 == POST || LA259_1 == 163 || LA259_1 == QUOTED_STRING || LA259_1 == 174 || LA259_1 == 176 || LA259_1 == 178 || (LA259_1 >= STATIC && LA259_1 <= STRING) || LA259_1 == SUPER || (LA259_1 >= TIME && LA259_1 <= TIMETYPE) || (LA259_1 >= TRIGGER && LA259_1 <= TRUE) || (LA259_1 >= UINT && LA259_1 <= UNSIGNEDLONG) || LA259_1 == UPDATE || LA259_1 == WINDOW) )
                	    {
                	        alt259 = 2;
                	    }
                	    else
                	    {
                	        // While backtracking, an unusable first token marks the attempt as
                	        // failed and returns null without throwing, so the speculating
                	        // predicate just reports false.
                	        if (state.backtracking > 0) { state.failed = true; return result; }
                	        // Outside backtracking the exception is thrown and then caught by the
                	        // RecognitionException handler below, which reports it and recovers.
                	        NoViableAltException nvae = new NoViableAltException("", 259, 0, input);

                	        throw nvae;
                	    }
                	}
                	finally 
                	{
                	}

                	switch (alt259) 
                	{
                	    case 1 :
                	        // halt_call_sub
                	        {
                	        	PushFollow(Follow._halt_call_sub_in_expression5391);
                	        	// The halt_call_sub result is not captured, so for a HALT
                	        	// expression this method returns null.
                	        	halt_call_sub();
                	        	PopFollow();
                	        	if (state.failed) return result;

                	        }
                	        break;
                	    case 2 :
                	        // ( PLUS COLON )? e= boolean_expression
                	        {
                	        	// ( PLUS COLON )?
                	        	int alt260 = 2;
                	        	try 
                	        	{
                	        	    // The PLUS COLON prefix is only optional, and PLUS can also
                	        	    // start a boolean_expression, so up to three tokens are
                	        	    // checked before PLUS is consumed as a prefix.
                	        	    int LA260_1 = input.LA(1);

                	        	    if ( (LA260_1 == PLUS) )
                	        	    {
                	        	        int LA260_2 = input.LA(2);

                	        	        // Without a COLON right after PLUS, alt260 stays 2 and the
                	        	        // PLUS is parsed as part of boolean_expression.
                	        	        if ( (LA260_2 == COLON) )
                	        	        {
                	        	            int LA260_3 = input.LA(3);

                	        	            // The third token must be able to start a
                	        	            // boolean_expression, and synpred17 must succeed
                	        	            // speculatively as well.
                	        	            if ( (LA260_3 == NOT) && (EvaluatePredicate(synpred17_PBTypesGrammarV3Ext_fragment)) )
                	        	            {
                	        	                alt260 = 1;
                	        	            }
                	        	            else if ( (LA260_3 == MINUS || LA260_3 == PLUS) && (EvaluatePredicate(synpred17_PBTypesGrammarV3Ext_fragment)) )
                	        	            {
                	        	                alt260 = 1;
                	        	            }
                	        	            else if ( (LA260_3 == LPAREN) && (EvaluatePredicate(synpred17_PBTypesGrammarV3Ext_fragment)) )
                	        	            {
                	        	                alt260 = 1;
                	        	            }
                	        	            else if ( (LA260_3 == LCURLY) && (EvaluatePredicate(synpred17_PBTypesGrammarV3Ext_fragment)) )
                	        	            {
                	        	                alt260 = 1;
                	        	            }
                	        	            else if ( (LA260_3 == CREATE) && (EvaluatePredicate(synpred17_PBTypesGrammarV3Ext_fragment)) )
                	        	            {
                	        	                alt260 = 1;
                	        	            }
                	        	            else if ( (LA260_3 == GLOBALCALL) && (EvaluatePredicate(synpred17_PBTypesGrammarV3Ext_fragment)) )
                	        	            {
                	        	                alt260 = 1;
                	        	            }
                	        	            else if ( (LA260_3 == COLON) && (EvaluatePredicate(synpred17_PBTypesGrammarV3Ext_fragment)) )
                	        	            {
                	        	                alt260 = 1;
                	        	            }
                	        	            else if ( (LA260_3 == SUPER) && (EvaluatePredicate(synpred17_PBTypesGrammarV3Ext_fragment)) )
                	        	            {
                	        	                alt260 = 1;
                	        	            }
                	        	            else if ( (LA260_3 == 8 || (LA260_3 >= BLOB && LA260_3 <= BYTE) || (LA260_3 >= CHAR && LA260_3 <= CHARACTER) || (LA260_3 >= DATETIME && LA260_3 <= DECIMAL) || LA260_3 == DOUBLE || (LA260_3 >= INT && LA260_3 <= INTEGER) || (LA260_3 >= LONG && LA260_3 <= LONGPTR) || LA260_3 == 174 || LA260_3 == STRING || LA260_3 == TIMETYPE || (LA260_3 >= UINT && LA260_3 <= UNSIGNEDLONG) || LA260_3 == WINDOW) && (EvaluatePredicate(synpred17_PBTypesGrammarV3Ext_fragment)) )
                	        	            {
                	        	                alt260 = 1;
                	        	            }
                	        	            else if ( (LA260_3 == 5 || LA260_3 == 41 || LA260_3 == DynamicIdentifier || LA260_3 == 94 || LA260_3 == 98 || LA260_3 == 100 || LA260_3 == LOCAL || LA260_3 == MERGE || LA260_3 == NULL || (LA260_3 >= OUT && LA260_3 <= OUTPUT) || LA260_3 == 149 || LA260_3 == 163 || LA260_3 == 176 || LA260_3 == STEP) )
                	        	            {
                	        	                int LA260_4 = input.LA(4);

                	        	                if ( (EvaluatePredicate(synpred17_PBTypesGrammarV3Ext_fragment)) )
                	        	                {
                	        	                    alt260 = 1;
                	        	                }
                	        	            }
                	        	            else if ( (LA260_3 == POST) && (EvaluatePredicate(synpred17_PBTypesGrammarV3Ext_fragment)) )
                	        	            {
                	        	                alt260 = 1;
                	        	            }
                	        	            else if ( (LA260_3 == TRIGGER) && (EvaluatePredicate(synpred17_PBTypesGrammarV3Ext_fragment)) )
                	        	            {
                	        	                alt260 = 1;
                	        	            }
                	        	            else if ( (LA260_3 == EVENT) && (EvaluatePredicate(synpred17_PBTypesGrammarV3Ext_fragment)) )
                	        	            {
                	        	                alt260 = 1;
                	        	            }
                	        	            else if ( (LA260_3 == DYNAMIC) && (EvaluatePredicate(synpred17_PBTypesGrammarV3Ext_fragment)) )
                	        	            {
                	        	                alt260 = 1;
                	        	            }
                	        	            else if ( (LA260_3 == STATIC) && (EvaluatePredicate(synpred17_PBTypesGrammarV3Ext_fragment)) )
                	        	            {
                	        	                alt260 = 1;
                	        	            }
                	        	            else if ( (LA260_3 == FUNCTION) && (EvaluatePredicate(synpred17_PBTypesGrammarV3Ext_fragment)) )
                	        	            {
                	        	                alt260 = 1;
                	        	            }
                	        	            else if ( (LA260_3 == CLOSE || LA260_3 == 26 || LA260_3 == EXTERNAL || LA260_3 == 144 || LA260_3 == 178 || LA260_3 == UPDATE) && (EvaluatePredicate(synpred17_PBTypesGrammarV3Ext_fragment)) )
                	        	            {
                	        	                alt260 = 1;
                	        	            }
                	        	            else if ( (LA260_3 == NUMBER) && (EvaluatePredicate(synpred17_PBTypesGrammarV3Ext_fragment)) )
                	        	            {
                	        	                alt260 = 1;
                	        	            }
                	        	            else if ( (LA260_3 == FALSE || LA260_3 == TRUE) && (EvaluatePredicate(synpred17_PBTypesGrammarV3Ext_fragment)) )
                	        	            {
                	        	                alt260 = 1;
                	        	            }
                	        	            else if ( (LA260_3 == ENUM) && (EvaluatePredicate(synpred17_PBTypesGrammarV3Ext_fragment)) )
                	        	            {
                	        	                alt260 = 1;
                	        	            }
                	        	            else if ( (LA260_3 == DQUOTED_STRING || LA260_3 == QUOTED_STRING) && (EvaluatePredicate(synpred17_PBTypesGrammarV3Ext_fragment)) )
                	        	            {
                	        	                alt260 = 1;
                	        	            }
                	        	            else if ( (LA260_3 == DIGIT) && (EvaluatePredicate(synpred17_PBTypesGrammarV3Ext_fragment)) )
                	        	            {
                	        	                alt260 = 1;
                	        	            }
                	        	            else if ( (LA260_3 == TIME) && (EvaluatePredicate(synpred17_PBTypesGrammarV3Ext_fragment)) )
                	        	            {
                	        	                alt260 = 1;
                	        	            }
                	        	        }
                	        	    }
                	        	}
                	        	finally 
                	        	{
                	        	}

                	        	// With alt260 at 1 both prefix tokens are consumed; with 2 neither
                	        	// is, so no half-consumed prefix is possible.
                	        	switch (alt260) 
                	        	{
                	        	    case 1 :
                	        	        // PLUS COLON
                	        	        {
                	        	        	// Each Match is followed by its own failure check, so
                	        	        	// a failed PLUS never leads on to matching the COLON.
                	        	        	Match(input,PLUS,Follow._PLUS_in_expression5410); if (state.failed) return result;
                	        	        	Match(input,COLON,Follow._COLON_in_expression5412); if (state.failed) return result;

                	        	        }
                	        	        break;

                	        	}

                	        	PushFollow(Follow._boolean_expression_in_expression5418);
                	        	// Whatever link boolean_expression returns becomes this rule's
                	        	// result, so an OR chain collapses into the link chosen by
                	        	// condition_or.
                	        	e = boolean_expression();
                	        	PopFollow();
                	        	if (state.failed) return result;
                	        	// The result is assigned only outside backtracking, so a
                	        	// speculative run returns null even when it succeeds.
                	        	if ( state.backtracking == 0 ) { result = e; }

                	        }
                	        break;

                	}

                	// The span is recorded only on a real parse, never while a predicate is
                	// speculating.
                	if ( state.backtracking == 0 )
                	{
                	    // LT(-1) is the last token consumed, so start and stop bound the whole
                	    // expression, including any PLUS COLON prefix.
                	    IToken stop = input.LT(-1);
                	    // Called with whatever result holds, including null after the
                	    // halt_call_sub branch.
                	    SetExceptionInfo(result, start, stop);
                	}

                }

            }
            catch (RecognitionException re) 
            {
                // A NoViableAltException from the first-token check also ends up here; after
                // recovery the method returns the current result.
                ReportError(re);
                Recover(input,re);
            }
            finally 
            {
                LeaveRule("expression", EXTERNAL);
            }
            // Returns null on the halt branch, on a failed speculation or after a recovered error;
            // otherwise it returns the boolean expression's link.
            return result;
        }
        // $ANTLR end expression

        // $ANTLR start boolean_expression
        // boolean_expression returns [VEDependantLink result] : e= condition_or ;
        [GrammarRule("boolean_expression")]
        private global::Talmerex.VisualExpert.ParserManagerV2.VEDependantLink boolean_expression()
        {
            // Paired with the LeaveRule in the finally block; the second argument is passed as it
            // stands.
            EnterRule("boolean_expression", E_DOUBLE_QUOTE);
            global::Talmerex.VisualExpert.ParserManagerV2.VEDependantLink result = null;

            global::Talmerex.VisualExpert.ParserManagerV2.VEDependantLink e = default(global::Talmerex.VisualExpert.ParserManagerV2.VEDependantLink);

            try 
            {
                {
                	PushFollow(Follow._condition_or_in_boolean_expression5447);
                	// The whole rule forwards to condition_or, passing its link on unchanged.
                	e = condition_or();
                	PopFollow();
                	if (state.failed) return result;
                	// The copy happens only outside backtracking, matching the other rules, so
                	// speculative calls return null.
                	if ( state.backtracking == 0 ) { result = e; }

                }

            }
            catch (RecognitionException re) 
            {
                // Errors from condition_or are normally caught inside it, so this handler only
                // sees errors that escape it.
                ReportError(re);
                Recover(input,re);
            }
            finally 
            {
                LeaveRule("boolean_expression", E_DOUBLE_QUOTE);
            }
            // Returns null when backtracking or when condition_or failed.
            return result;
        }
        // $ANTLR end boolean_expression

        // $ANTLR start condition_or
        // condition_or returns [VEDependantLink result] : e= condition_and ( or_key condition_and )* ;
        [GrammarRule("condition_or")]
        private global::Talmerex.VisualExpert.ParserManagerV2.VEDependantLink condition_or()
        {
            // Paired with the LeaveRule in the finally block; the second argument is passed as it
            // stands.
            EnterRule("condition_or", E_QUOTE);
            global::Talmerex.VisualExpert.ParserManagerV2.VEDependantLink result = null;

            global::Talmerex.VisualExpert.ParserManagerV2.VEDependantLink e = default(global::Talmerex.VisualExpert.ParserManagerV2.VEDependantLink);

            // Set once any OR is seen, and decides below whether the first operand's link or a
            // separate boolean link is returned.
            bool isOr = false;

            try 
            {
                {
                	PushFollow(Follow._condition_and_in_condition_or5483);
                	// Only the first operand's link is kept; the links of operands after an OR are
                	// not stored.
                	e = condition_and();
                	PopFollow();
                	if (state.failed) return result;

                	// ( or_key condition_and )*
                	try 
                	{
                	    bool loopOr = true;
                	    // Repeats while the next token is OR, taking one or_key and one
                	    // condition_and per pass.
                	    while ( loopOr )
                	    {
                	        int altOr = 2;
                	        try 
                	        {
                	            // OR is tested by token type alone; any other token ends the chain
                	            // and is left for the caller.
                	            int LAOr_1 = input.LA(1);

                	            if ( (LAOr_1 == OR) )
                	            {
                	                altOr = 1;
                	            }
                	        }
                	        finally 
                	        {
                	        }

                	        switch (altOr) 
                	        {
                	            case 1 :
                	                // or_key condition_and
                	                {
                	                	PushFollow(Follow._or_key_in_condition_or5489);
                	                	// or_key's return value is not used; only the fact that it
                	                	// matched matters.
                	                	or_key();
                	                	PopFollow();
                	                	if (state.failed) return result;
                	                	// Set only outside backtracking, so speculative runs never
                	                	// switch the result to the boolean link.
                	                	if ( state.backtracking == 0 ) { isOr = true; }
                	                	PushFollow(Follow._condition_and_in_condition_or5495);
                	                	// Called for its parsing effect; its link is discarded, so
                	                	// with several ORs only the presence of an OR affects the
                	                	// result.
                	                	condition_and();
                	                	PopFollow();
                	                	if (state.failed) return result;

                	                }
                	                break;

                	            default:
                	                // Any token other than OR ends the loop.
                	                loopOr = false;
                	                break;
                	        }
                	    }
                	}
                	finally 
                	{
                	}

                	if ( state.backtracking == 0 )
                	{
                	    // For "a" alone the result is the link from a; for "a OR b" or "a OR b OR
                	    // c" isOr is true and GetBooleanLink provides the result instead of any
                	    // operand's link.
                	    if (isOr) result = GetBooleanLink(); else result = e;
                	}

                }

            }
            catch (RecognitionException re) 
            {
                // After recovery the method returns result, which is still null if the error came
                // before the final assignment.
                ReportError(re);
                Recover(input,re);
            }
            finally 
            {
                LeaveRule("condition_or", E_QUOTE);
            }
            // Null while backtracking, after an early failure or after a recovered error;
            // otherwise the first operand's link or the boolean link.
            return result;
        }
        // $ANTLR end condition_or
    }
}
