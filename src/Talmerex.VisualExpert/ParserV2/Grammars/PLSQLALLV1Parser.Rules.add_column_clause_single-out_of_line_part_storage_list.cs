/*
 * Recognises the column part of an ALTER TABLE ADD: add_column_clause_single matches add_key, one
 * ordinary or virtual column definition, optional column properties and an optional out-of-line
 * storage list, handing that list to out_of_line_part_storage_list. column_virtual_column_list
 * matches one or more comma-separated column or virtual column definitions. Each
 * column-versus-virtual choice checks the first token against a fixed set of twenty token types,
 * then runs a syntactic predicate speculatively. All three share the input stream and the state
 * object: failures while backtracking set state.failed and unwind by early returns, while other
 * recognition errors are caught inside the rule, reported and recovered from.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    using Antlr.Runtime;
    
    
    /// <summary>
    /// Parser for the PLSQLALLV1_fragment grammar.
    /// </summary>
    public partial class PLSQLALLV1Parser : global::Talmerex.VisualExpert.ParserV2.Grammars.BaseParser {
		
		/// <summary>Matches an individual rule defined for the add_column_clause_single codepath</summary>
		[global::Antlr.Runtime.GrammarRuleAttribute("add_column_clause_single")]
		private void add_column_clause_single() {
		// Rule hook called with the rule name and index 166. It is paired with the LeaveRule call
		// in the outer finally block, so it runs on every exit, including the early returns taken
		// when state.failed is set.
		EnterRule("add_column_clause_single", 166);

                // Only RecognitionException is caught below, so a parse error inside this rule
                // never reaches the caller. The error is reported and the input resynchronised,
                // and the caller then carries on as if the rule had matched.
                try {
                    // PLSQLALLV1_fragment.g:841:2: ( add_key ( column_definition | virtual_column_definition ) (b= column_properties )? (c= out_of_line_part_storage_list )? )
                    // PLSQLALLV1_fragment.g:841:4: add_key ( column_definition | virtual_column_definition ) (b= column_properties )? (c= out_of_line_part_storage_list )?
                    {
                    	// Is at line: 841, column: 4
                    	base.PushFollow(Follow._add_key_in_add_column_clause_single6277);
                    	// add_key must come first and has no alternative. PushFollow records what
                    	// may follow it, for use if error recovery is needed inside it, and
                    	// PopFollow removes that entry once it returns, keeping the follow stack
                    	// balanced.
                    	add_key();
                    	base.PopFollow();
                    	// While backtracking, a failed match sets state.failed instead of
                    	// throwing. Returning at once here stops the speculative parse and lets
                    	// the enclosing predicate report failure. Outside backtracking this flag
                    	// stays false and the check does nothing.
                    	if (state.failed) return;

                    	
                    	// Decision 355 picks between column_definition (1) and
                    	// virtual_column_definition (2). It starts at 2, but every accepted first
                    	// token overwrites it, and any other first token raises an error, so the
                    	// value used below is always set explicitly.
                    	int alt355 = 2;
                    	
                    	try
                    	{
                    	    // Only the type of the next token is inspected, with LA(1); nothing is
                    	    // consumed, so the token is still there for the alternative that is
                    	    // chosen.
                    	    int LA355_0 = ((IIntStream)input).LA(1);
                    	    
                    	    // Each branch in this chain covers one or more accepted first-token
                    	    // types and makes the same test. The accepted set is 45, 117, 24, 79,
                    	    // 158, 184, 191, 160, 153, 149, 183, 81, 148, 196, 161, 159, 70, 71,
                    	    // 144 and 162.
                    	    if (LA355_0 == 45)
                    	    {
                    	        int LA355_45 = ((IIntStream)input).LA(2);
                    	        
                    	        // The first token alone cannot separate the two forms, so
                    	        // synpred77 tries the column_definition form ahead of the real
                    	        // parse. The runtime marks the input, parses with backtracking
                    	        // raised, then rewinds, so the trial consumes nothing whatever its
                    	        // result.
                    	        if (EvaluatePredicate(synpred77_PLSQLALLV1_fragment))
                    	        {
                    	            alt355 = 1;
                    	        }
                    	        else
                    	        {
                    	            // If the trial parse of the ordinary column form fails, the
                    	            // virtual column form is taken without a trial. If that form
                    	            // does not match either, the real parse of
                    	            // virtual_column_definition raises the error.
                    	            alt355 = 2;
                    	        }
                    	    }
                    	    else if (LA355_0 == 117)
                    	    {
                    	        int LA355_117 = ((IIntStream)input).LA(2);
                    	        
                    	        if (EvaluatePredicate(synpred77_PLSQLALLV1_fragment))
                    	        {
                    	            alt355 = 1;
                    	        }
                    	        else
                    	        {
                    	            alt355 = 2;
                    	        }
                    	    }
                    	    else if (LA355_0 == 24)
                    	    {
                    	        int LA355_24 = ((IIntStream)input).LA(2);
                    	        
                    	        if (EvaluatePredicate(synpred77_PLSQLALLV1_fragment))
                    	        {
                    	            alt355 = 1;
                    	        }
                    	        else
                    	        {
                    	            alt355 = 2;
                    	        }
                    	    }
                    	    else if (LA355_0 == 79 || LA355_0 == 158 || LA355_0 == 184 || LA355_0 == 191)
                    	    {
                    	        // Four token types share this branch because they lead to the same
                    	        // test. For example, a first token of type 184 goes to synpred77
                    	        // exactly like type 45 does, and no token type gets special
                    	        // treatment.
                    	        int LA355_26 = ((IIntStream)input).LA(2);
                    	        
                    	        if (EvaluatePredicate(synpred77_PLSQLALLV1_fragment))
                    	        {
                    	            alt355 = 1;
                    	        }
                    	        else
                    	        {
                    	            alt355 = 2;
                    	        }
                    	    }
                    	    else if (LA355_0 == 160)
                    	    {
                    	        int LA355_27 = ((IIntStream)input).LA(2);
                    	        
                    	        if (EvaluatePredicate(synpred77_PLSQLALLV1_fragment))
                    	        {
                    	            alt355 = 1;
                    	        }
                    	        else
                    	        {
                    	            alt355 = 2;
                    	        }
                    	    }
                    	    else if (LA355_0 == 153)
                    	    {
                    	        int LA355_28 = ((IIntStream)input).LA(2);
                    	        
                    	        if (EvaluatePredicate(synpred77_PLSQLALLV1_fragment))
                    	        {
                    	            alt355 = 1;
                    	        }
                    	        else
                    	        {
                    	            alt355 = 2;
                    	        }
                    	    }
                    	    else if (LA355_0 == 149)
                    	    {
                    	        int LA355_29 = ((IIntStream)input).LA(2);
                    	        
                    	        if (EvaluatePredicate(synpred77_PLSQLALLV1_fragment))
                    	        {
                    	            alt355 = 1;
                    	        }
                    	        else
                    	        {
                    	            alt355 = 2;
                    	        }
                    	    }
                    	    else if (LA355_0 == 183)
                    	    {
                    	        int LA355_30 = ((IIntStream)input).LA(2);
                    	        
                    	        if (EvaluatePredicate(synpred77_PLSQLALLV1_fragment))
                    	        {
                    	            alt355 = 1;
                    	        }
                    	        else
                    	        {
                    	            alt355 = 2;
                    	        }
                    	    }
                    	    else if (LA355_0 == 81)
                    	    {
                    	        int LA355_31 = ((IIntStream)input).LA(2);
                    	        
                    	        if (EvaluatePredicate(synpred77_PLSQLALLV1_fragment))
                    	        {
                    	            alt355 = 1;
                    	        }
                    	        else
                    	        {
                    	            alt355 = 2;
                    	        }
                    	    }
                    	    else if (LA355_0 == 148)
                    	    {
                    	        int LA355_32 = ((IIntStream)input).LA(2);
                    	        
                    	        if (EvaluatePredicate(synpred77_PLSQLALLV1_fragment))
                    	        {
                    	            alt355 = 1;
                    	        }
                    	        else
                    	        {
                    	            alt355 = 2;
                    	        }
                    	    }
                    	    else if (LA355_0 == 196)
                    	    {
                    	        int LA355_33 = ((IIntStream)input).LA(2);
                    	        
                    	        if (EvaluatePredicate(synpred77_PLSQLALLV1_fragment))
                    	        {
                    	            alt355 = 1;
                    	        }
                    	        else
                    	        {
                    	            alt355 = 2;
                    	        }
                    	    }
                    	    else if (LA355_0 == 161)
                    	    {
                    	        int LA355_34 = ((IIntStream)input).LA(2);
                    	        
                    	        if (EvaluatePredicate(synpred77_PLSQLALLV1_fragment))
                    	        {
                    	            alt355 = 1;
                    	        }
                    	        else
                    	        {
                    	            alt355 = 2;
                    	        }
                    	    }
                    	    else if (LA355_0 == 159)
                    	    {
                    	        int LA355_35 = ((IIntStream)input).LA(2);
                    	        
                    	        if (EvaluatePredicate(synpred77_PLSQLALLV1_fragment))
                    	        {
                    	            alt355 = 1;
                    	        }
                    	        else
                    	        {
                    	            alt355 = 2;
                    	        }
                    	    }
                    	    else if (LA355_0 == 70)
                    	    {
                    	        int LA355_36 = ((IIntStream)input).LA(2);
                    	        
                    	        if (EvaluatePredicate(synpred77_PLSQLALLV1_fragment))
                    	        {
                    	            alt355 = 1;
                    	        }
                    	        else
                    	        {
                    	            alt355 = 2;
                    	        }
                    	    }
                    	    else if (LA355_0 == 71)
                    	    {
                    	        int LA355_37 = ((IIntStream)input).LA(2);
                    	        
                    	        if (EvaluatePredicate(synpred77_PLSQLALLV1_fragment))
                    	        {
                    	            alt355 = 1;
                    	        }
                    	        else
                    	        {
                    	            alt355 = 2;
                    	        }
                    	    }
                    	    else if (LA355_0 == 144)
                    	    {
                    	        int LA355_38 = ((IIntStream)input).LA(2);
                    	        
                    	        if (EvaluatePredicate(synpred77_PLSQLALLV1_fragment))
                    	        {
                    	            alt355 = 1;
                    	        }
                    	        else
                    	        {
                    	            alt355 = 2;
                    	        }
                    	    }
                    	    else if (LA355_0 == 162)
                    	    {
                    	        int LA355_40 = ((IIntStream)input).LA(2);
                    	        
                    	        if (EvaluatePredicate(synpred77_PLSQLALLV1_fragment))
                    	        {
                    	            alt355 = 1;
                    	        }
                    	        else
                    	        {
                    	            alt355 = 2;
                    	        }
                    	    }
                    	    else
                    	    {
                    	        // A first token outside the accepted set is a syntax error. During
                    	        // backtracking it is signalled only through state.failed, with no
                    	        // exception and no report, so the enclosing trial fails quietly
                    	        // and the outer parse can try another path.
                    	        if (state.backtracking > 0) {state.failed = true; return;}
                    	        // Outside backtracking a NoViableAltException for decision 355,
                    	        // state 0, is thrown. It is caught by this rule's own
                    	        // RecognitionException handler, which reports it and recovers.
                    	        NoViableAltException nvae_d355s0 = new NoViableAltException("", 355, 0, input);
                    	        
                    	        throw nvae_d355s0;
                    	    }
                    	}
                    	finally 
                    	{
                    	}
                    	// Exactly one of the two definitions is parsed for real here. The
                    	// predicate already ran it speculatively, so in the usual case the
                    	// ordinary column form is parsed twice: once in trial and once for real.
                    	switch (alt355) 
                    	{
                    	    case 1 :
                    	        // PLSQLALLV1_fragment.g:841:12: column_definition
                    	        {
                    	        	// Is at line: 841, column: 12
                    	        	base.PushFollow(Follow._column_definition_in_add_column_clause_single6288);
                    	        	// Parses the ordinary column definition. The PushFollow and
                    	        	// PopFollow around it follow the same pattern as for add_key,
                    	        	// and the state.failed check after it passes a backtracking
                    	        	// failure upward.
                    	        	column_definition();
                    	        	base.PopFollow();
                    	        	if (state.failed) return;

                    	        
                    	        }
                    	        break;
                    	    case 2 :
                    	        // PLSQLALLV1_fragment.g:841:32: virtual_column_definition
                    	        {
                    	        	// Is at line: 841, column: 32
                    	        	base.PushFollow(Follow._virtual_column_definition_in_add_column_clause_single6293);
                    	        	// Parses the virtual column definition. This alternative is
                    	        	// used whenever the column_definition trial failed for an
                    	        	// accepted first token.
                    	        	virtual_column_definition();
                    	        	base.PopFollow();
                    	        	if (state.failed) return;

                    	        
                    	        }
                    	        break;
                    	
                    	}

                    	
                    	// Decision 356 chooses whether column_properties is present. A value of 1
                    	// parses it; any other value skips it.
                    	int alt356 = 2;
                    	
                    	try
                    	{
                    	    // The DFA object dfa356 makes this choice from the lookahead tokens.
                    	    // It can throw NoViableAltException when the lookahead matches neither
                    	    // path.
                    	    alt356 = dfa356.Predict(input);
                    	}
                    	catch (NoViableAltException nvae_d356)
                    	{
                    	    
                    	    // The exception is passed on unchanged. Outside backtracking it
                    	    // reaches this rule's handler, which reports and recovers. The empty
                    	    // finally blocks around these decisions have no effect.
                    	    throw;
                    	}
                    	finally 
                    	{
                    	}
                    	// Case 1 parses the optional column properties. Any other prediction
                    	// leaves the tokens for the storage list check or for the caller.
                    	switch (alt356) 
                    	{
                    	    case 1 :
                    	        // PLSQLALLV1_fragment.g:841:62: b= column_properties
                    	        {
                    	        	// Is at line: 841, column: 62
                    	        	base.PushFollow(Follow._column_properties_in_add_column_clause_single6298);
                    	        	// Parses column_properties. On a backtracking failure, the
                    	        	// check after it returns before the storage list is tried.
                    	        	column_properties();
                    	        	base.PopFollow();
                    	        	if (state.failed) return;

                    	        
                    	        }
                    	        break;
                    	
                    	}

                    	
                    	// Decision 357 chooses whether the optional storage list follows. It
                    	// starts at 2, meaning absent, and becomes 1 only when the speculative run
                    	// below succeeds.
                    	int alt357 = 2;
                    	
                    	try
                    	{
                    	    // out_of_line_part_storage_list is passed to EvaluatePredicate as the
                    	    // trial, so the whole list is parsed in backtracking mode and the
                    	    // input is rewound. Only a full success of that trial leads to the
                    	    // real parse below.
                    	    if (EvaluatePredicate(out_of_line_part_storage_list))
                    	    {
                    	        alt357 = 1;
                    	    }
                    	}
                    	catch (NoViableAltException nvae_d357)
                    	{
                    	    
                    	    throw;
                    	}
                    	finally 
                    	{
                    	}
                    	switch (alt357) 
                    	{
                    	    case 1 :
                    	        // PLSQLALLV1_fragment.g:841:85: c= out_of_line_part_storage_list
                    	        {
                    	        	// Is at line: 841, column: 85
                    	        	base.PushFollow(Follow._out_of_line_part_storage_list_in_add_column_clause_single6301);
                    	        	// Parses the storage list for real, after the trial has
                    	        	// accepted it. This call is the only link between this rule
                    	        	// and out_of_line_part_storage_list.
                    	        	out_of_line_part_storage_list();
                    	        	base.PopFollow();
                    	        	if (state.failed) return;

                    	        
                    	        }
                    	        break;
                    	
                    	}

                    	

                    }

                }
                catch (global::Antlr.Runtime.RecognitionException re) 
                {
                	// Errors raised outside backtracking arrive here, either as the
                	// NoViableAltException thrown above or as exceptions from sub-rules and token
                	// matches. The error is reported first and the input repaired afterwards.
                	ReportError(re);
                	// Recover skips tokens until it finds one in the follow sets pushed by
                	// PushFollow, so the caller resumes at a token that can plausibly follow this
                	// clause.
                	Recover(input,re);
                }
                finally 
                {
            		// Closing hook for rule 166, paired with EnterRule. The finally block makes it
            		// run after a normal finish, after an early return on state.failed, and after
            		// recovery.
            		LeaveRule("add_column_clause_single", 166);
            		
            	}
            	// The rule returns nothing. Callers learn of a failure only through state.failed
            	// while backtracking; outside backtracking the error has already been reported.
            	return ;
            }
            
		
		/// <summary>Matches an individual rule defined for the column_virtual_column_list codepath</summary>
		[global::Antlr.Runtime.GrammarRuleAttribute("column_virtual_column_list")]
		private void column_virtual_column_list() {
		// Rule hook for index 167, paired with LeaveRule in the finally block. The rule requires
		// at least one definition; it has no path that accepts an empty list.
		EnterRule("column_virtual_column_list", 167);

                try {
                    // PLSQLALLV1_fragment.g:871:3: ( column_definition | virtual_column_definition ) ( COMMA ( column_definition | virtual_column_definition ) )*
                    {
                    	// Is at line: 871, column: 3
                    	
                    	int alt358 = 2;
                    	
                    	try
                    	{
                    	    // The first element's choice (decision 358) uses the same twenty
                    	    // first-token types as the single-column rule. For a list such as "a
                    	    // ..., b ...", this check covers only "a"; later elements are checked
                    	    // in the loop.
                    	    int LA358_0 = ((IIntStream)input).LA(1);
                    	    
                    	    if (LA358_0 == 45)
                    	    {
                    	        int LA358_45 = ((IIntStream)input).LA(2);
                    	        
                    	        // synpred78 runs the ordinary column form as a trial for the first
                    	        // element and then rewinds. Success picks column_definition;
                    	        // failure picks virtual_column_definition.
                    	        if (EvaluatePredicate(synpred78_PLSQLALLV1_fragment))
                    	        {
                    	            alt358 = 1;
                    	        }
                    	        else
                    	        {
                    	            alt358 = 2;
                    	        }
                    	    }
                    	    else if (LA358_0 == 117)
                    	    {
                    	        int LA358_117 = ((IIntStream)input).LA(2);
                    	        
                    	        if (EvaluatePredicate(synpred78_PLSQLALLV1_fragment))
                    	        {
                    	            alt358 = 1;
                    	        }
                    	        else
                    	        {
                    	            alt358 = 2;
                    	        }
                    	    }
                    	    else if (LA358_0 == 24)
                    	    {
                    	        int LA358_24 = ((IIntStream)input).LA(2);
                    	        
                    	        if (EvaluatePredicate(synpred78_PLSQLALLV1_fragment))
                    	        {
                    	            alt358 = 1;
                    	        }
                    	        else
                    	        {
                    	            alt358 = 2;
                    	        }
                    	    }
                    	    else if (LA358_0 == 79 || LA358_0 == 158 || LA358_0 == 184 || LA358_0 == 191)
                    	    {
                    	        int LA358_26 = ((IIntStream)input).LA(2);
                    	        
                    	        if (EvaluatePredicate(synpred78_PLSQLALLV1_fragment))
                    	        {
                    	            alt358 = 1;
                    	        }
                    	        else
                    	        {
                    	            alt358 = 2;
                    	        }
                    	    }
                    	    else if (LA358_0 == 160)
                    	    {
                    	        int LA358_27 = ((IIntStream)input).LA(2);
                    	        
                    	        if (EvaluatePredicate(synpred78_PLSQLALLV1_fragment))
                    	        {
                    	            alt358 = 1;
                    	        }
                    	        else
                    	        {
                    	            alt358 = 2;
                    	        }
                    	    }
                    	    else if (LA358_0 == 153)
                    	    {
                    	        int LA358_28 = ((IIntStream)input).LA(2);
                    	        
                    	        if (EvaluatePredicate(synpred78_PLSQLALLV1_fragment))
                    	        {
                    	            alt358 = 1;
                    	        }
                    	        else
                    	        {
                    	            alt358 = 2;
                    	        }
                    	    }
                    	    else if (LA358_0 == 149)
                    	    {
                    	        int LA358_29 = ((IIntStream)input).LA(2);
                    	        
                    	        if (EvaluatePredicate(synpred78_PLSQLALLV1_fragment))
                    	        {
                    	            alt358 = 1;
                    	        }
                    	        else
                    	        {
                    	            alt358 = 2;
                    	        }
                    	    }
                    	    else if (LA358_0 == 183)
                    	    {
                    	        int LA358_30 = ((IIntStream)input).LA(2);
                    	        
                    	        if (EvaluatePredicate(synpred78_PLSQLALLV1_fragment))
                    	        {
                    	            alt358 = 1;
                    	        }
                    	        else
                    	        {
                    	            alt358 = 2;
                    	        }
                    	    }
                    	    else if (LA358_0 == 81)
                    	    {
                    	        int LA358_31 = ((IIntStream)input).LA(2);
                    	        
                    	        if (EvaluatePredicate(synpred78_PLSQLALLV1_fragment))
                    	        {
                    	            alt358 = 1;
                    	        }
                    	        else
                    	        {
                    	            alt358 = 2;
                    	        }
                    	    }
                    	    else if (LA358_0 == 148)
                    	    {
                    	        int LA358_32 = ((IIntStream)input).LA(2);
                    	        
                    	        if (EvaluatePredicate(synpred78_PLSQLALLV1_fragment))
                    	        {
                    	            alt358 = 1;
                    	        }
                    	        else
                    	        {
                    	            alt358 = 2;
                    	        }
                    	    }
                    	    else if (LA358_0 == 196)
                    	    {
                    	        int LA358_33 = ((IIntStream)input).LA(2);
                    	        
                    	        if (EvaluatePredicate(synpred78_PLSQLALLV1_fragment))
                    	        {
                    	            alt358 = 1;
                    	        }
                    	        else
                    	        {
                    	            alt358 = 2;
                    	        }
                    	    }
                    	    else if (LA358_0 == 161)
                    	    {
                    	        int LA358_34 = ((IIntStream)input).LA(2);
                    	        
                    	        if (EvaluatePredicate(synpred78_PLSQLALLV1_fragment))
                    	        {
                    	            alt358 = 1;
                    	        }
                    	        else
                    	        {
                    	            alt358 = 2;
                    	        }
                    	    }
                    	    else if (LA358_0 == 159)
                    	    {
                    	        int LA358_35 = ((IIntStream)input).LA(2);
                    	        
                    	        if (EvaluatePredicate(synpred78_PLSQLALLV1_fragment))
                    	        {
                    	            alt358 = 1;
                    	        }
                    	        else
                    	        {
                    	            alt358 = 2;
                    	        }
                    	    }
                    	    else if (LA358_0 == 70)
                    	    {
                    	        int LA358_36 = ((IIntStream)input).LA(2);
                    	        
                    	        if (EvaluatePredicate(synpred78_PLSQLALLV1_fragment))
                    	        {
                    	            alt358 = 1;
                    	        }
                    	        else
                    	        {
                    	            alt358 = 2;
                    	        }
                    	    }
                    	    else if (LA358_0 == 71)
                    	    {
                    	        int LA358_37 = ((IIntStream)input).LA(2);
                    	        
                    	        if (EvaluatePredicate(synpred78_PLSQLALLV1_fragment))
                    	        {
                    	            alt358 = 1;
                    	        }
                    	        else
                    	        {
                    	            alt358 = 2;
                    	        }
                    	    }
                    	    else if (LA358_0 == 144)
                    	    {
                    	        int LA358_38 = ((IIntStream)input).LA(2);
                    	        
                    	        if (EvaluatePredicate(synpred78_PLSQLALLV1_fragment))
                    	        {
                    	            alt358 = 1;
                    	        }
                    	        else
                    	        {
                    	            alt358 = 2;
                    	        }
                    	    }
                    	    else if (LA358_0 == 162)
                    	    {
                    	        int LA358_40 = ((IIntStream)input).LA(2);
                    	        
                    	        if (EvaluatePredicate(synpred78_PLSQLALLV1_fragment))
                    	        {
                    	            alt358 = 1;
                    	        }
                    	        else
                    	        {
                    	            alt358 = 2;
                    	        }
                    	    }
                    	    else
                    	    {
                    	        // An unaccepted first token sets state.failed and returns while
                    	        // backtracking. Otherwise a NoViableAltException for decision 358
                    	        // is thrown, and this rule's own handler reports it and recovers.
                    	        if (state.backtracking > 0) {state.failed = true; return;}
                    	        NoViableAltException nvae_d358s0 = new NoViableAltException("", 358, 0, input);
                    	        
                    	        throw nvae_d358s0;
                    	    }
                    	}
                    	finally 
                    	{
                    	}
                    	// Parses the first element with the chosen definition. A backtracking
                    	// failure returns before the loop, so no comma is ever consumed after a
                    	// failed element.
                    	switch (alt358) 
                    	{
                    	    case 1 :
                    	        // PLSQLALLV1_fragment.g:871:5: column_definition
                    	        {
                    	        	// Is at line: 871, column: 5
                    	        	base.PushFollow(Follow._column_definition_in_column_virtual_column_list6318);
                    	        	column_definition();
                    	        	base.PopFollow();
                    	        	if (state.failed) return;

                    	        
                    	        }
                    	        break;
                    	    case 2 :
                    	        // PLSQLALLV1_fragment.g:871:25: virtual_column_definition
                    	        {
                    	        	// Is at line: 871, column: 25
                    	        	base.PushFollow(Follow._virtual_column_definition_in_column_virtual_column_list6323);
                    	        	virtual_column_definition();
                    	        	base.PopFollow();
                    	        	if (state.failed) return;

                    	        
                    	        }
                    	        break;
                    	
                    	}

                    	// Is at line: 871, column: 55
                    	
                    	try
                    	{
                    	    // Each pass consumes one ", definition" pair. For "a, b, c", the loop
                    	    // matches ", b" and ", c", then exits when the next token is not a
                    	    // comma.
                    	    while (true)
                    	    {
                    	        int alt360 = 2;
                    	        
                    	        try
                    	        {
                    	            // Only the next token's type is checked here. The comma is
                    	            // matched, and so consumed, only after the loop has decided to
                    	            // continue.
                    	            int LA360_0 = ((IIntStream)input).LA(1);
                    	            
                    	            // A comma is the only thing that continues the list. Any other
                    	            // token, including the end of input, ends the loop normally
                    	            // and leaves that token for the caller.
                    	            if (LA360_0 == COMMA)
                    	            {
                    	                alt360 = 1;
                    	            }
                    	        }
                    	        finally 
                    	        {
                    	        }
                    	        // Leaving the loop is the normal, error-free end of the list. The
                    	        // lookahead token is left unconsumed.
                    	        if (alt360 != 1)
                    	        {
                    	            break;
                    	        }

                    	        // PLSQLALLV1_fragment.g:871:57: COMMA ( column_definition | virtual_column_definition )
                    	        {
                    	        	// Is at line: 871, column: 57
                    	        	Match(input, COMMA, Follow._COMMA_in_column_virtual_column_list6329); if (state.failed) return;
                    	        	// Is at line: 871, column: 63
                    	        	
                    	        	int alt359 = 2;
                    	        	
                    	        	// Decision 359 repeats the first-element choice for each
                    	        	// element after a comma, using synpred79 and the same set of
                    	        	// twenty token types. A comma followed by any other token type
                    	        	// is an error, so a trailing comma is rejected.
                    	        	try
                    	        	{
                    	        	    int LA359_0 = ((IIntStream)input).LA(1);
                    	        	    
                    	        	    if (LA359_0 == 45)
                    	        	    {
                    	        	        int LA359_45 = ((IIntStream)input).LA(2);
                    	        	        
                    	        	        // Speculative run of the ordinary column form for an
                    	        	        // element after a comma. The input is rewound
                    	        	        // afterwards, so the comma already matched stays
                    	        	        // consumed and only the element is tried.
                    	        	        if (EvaluatePredicate(synpred79_PLSQLALLV1_fragment))
                    	        	        {
                    	        	            alt359 = 1;
                    	        	        }
                    	        	        else
                    	        	        {
                    	        	            alt359 = 2;
                    	        	        }
                    	        	    }
                    	        	    else if (LA359_0 == 117)
                    	        	    {
                    	        	        int LA359_117 = ((IIntStream)input).LA(2);
                    	        	        
                    	        	        if (EvaluatePredicate(synpred79_PLSQLALLV1_fragment))
                    	        	        {
                    	        	            alt359 = 1;
                    	        	        }
                    	        	        else
                    	        	        {
                    	        	            alt359 = 2;
                    	        	        }
                    	        	    }
                    	        	    else if (LA359_0 == 24)
                    	        	    {
                    	        	        int LA359_24 = ((IIntStream)input).LA(2);
                    	        	        
                    	        	        if (EvaluatePredicate(synpred79_PLSQLALLV1_fragment))
                    	        	        {
                    	        	            alt359 = 1;
                    	        	        }
                    	        	        else
                    	        	        {
                    	        	            alt359 = 2;
                    	        	        }
                    	        	    }
                    	        	    else if (LA359_0 == 79 || LA359_0 == 158 || LA359_0 == 184 || LA359_0 == 191)
                    	        	    {
                    	        	        int LA359_26 = ((IIntStream)input).LA(2);
                    	        	        
                    	        	        if (EvaluatePredicate(synpred79_PLSQLALLV1_fragment))
                    	        	        {
                    	        	            alt359 = 1;
                    	        	        }
                    	        	        else
                    	        	        {
                    	        	            alt359 = 2;
                    	        	        }
                    	        	    }
                    	        	    else if (LA359_0 == 160)
                    	        	    {
                    	        	        int LA359_27 = ((IIntStream)input).LA(2);
                    	        	        
                    	        	        if (EvaluatePredicate(synpred79_PLSQLALLV1_fragment))
                    	        	        {
                    	        	            alt359 = 1;
                    	        	        }
                    	        	        else
                    	        	        {
                    	        	            alt359 = 2;
                    	        	        }
                    	        	    }
                    	        	    else if (LA359_0 == 153)
                    	        	    {
                    	        	        int LA359_28 = ((IIntStream)input).LA(2);
                    	        	        
                    	        	        if (EvaluatePredicate(synpred79_PLSQLALLV1_fragment))
                    	        	        {
                    	        	            alt359 = 1;
                    	        	        }
                    	        	        else
                    	        	        {
                    	        	            alt359 = 2;
                    	        	        }
                    	        	    }
                    	        	    else if (LA359_0 == 149)
                    	        	    {
                    	        	        int LA359_29 = ((IIntStream)input).LA(2);
                    	        	        
                    	        	        if (EvaluatePredicate(synpred79_PLSQLALLV1_fragment))
                    	        	        {
                    	        	            alt359 = 1;
                    	        	        }
                    	        	        else
                    	        	        {
                    	        	            alt359 = 2;
                    	        	        }
                    	        	    }
                    	        	    else if (LA359_0 == 183)
                    	        	    {
                    	        	        int LA359_30 = ((IIntStream)input).LA(2);
                    	        	        
                    	        	        if (EvaluatePredicate(synpred79_PLSQLALLV1_fragment))
                    	        	        {
                    	        	            alt359 = 1;
                    	        	        }
                    	        	        else
                    	        	        {
                    	        	            alt359 = 2;
                    	        	        }
                    	        	    }
                    	        	    else if (LA359_0 == 81)
                    	        	    {
                    	        	        int LA359_31 = ((IIntStream)input).LA(2);
                    	        	        
                    	        	        if (EvaluatePredicate(synpred79_PLSQLALLV1_fragment))
                    	        	        {
                    	        	            alt359 = 1;
                    	        	        }
                    	        	        else
                    	        	        {
                    	        	            alt359 = 2;
                    	        	        }
                    	        	    }
                    	        	    else if (LA359_0 == 148)
                    	        	    {
                    	        	        int LA359_32 = ((IIntStream)input).LA(2);
                    	        	        
                    	        	        if (EvaluatePredicate(synpred79_PLSQLALLV1_fragment))
                    	        	        {
                    	        	            alt359 = 1;
                    	        	        }
                    	        	        else
                    	        	        {
                    	        	            alt359 = 2;
                    	        	        }
                    	        	    }
                    	        	    else if (LA359_0 == 196)
                    	        	    {
                    	        	        int LA359_33 = ((IIntStream)input).LA(2);
                    	        	        
                    	        	        if (EvaluatePredicate(synpred79_PLSQLALLV1_fragment))
                    	        	        {
                    	        	            alt359 = 1;
                    	        	        }
                    	        	        else
                    	        	        {
                    	        	            alt359 = 2;
                    	        	        }
                    	        	    }
                    	        	    else if (LA359_0 == 161)
                    	        	    {
                    	        	        int LA359_34 = ((IIntStream)input).LA(2);
                    	        	        
                    	        	        if (EvaluatePredicate(synpred79_PLSQLALLV1_fragment))
                    	        	        {
                    	        	            alt359 = 1;
                    	        	        }
                    	        	        else
                    	        	        {
                    	        	            alt359 = 2;
                    	        	        }
                    	        	    }
                    	        	    else if (LA359_0 == 159)
                    	        	    {
                    	        	        int LA359_35 = ((IIntStream)input).LA(2);
                    	        	        
                    	        	        if (EvaluatePredicate(synpred79_PLSQLALLV1_fragment))
                    	        	        {
                    	        	            alt359 = 1;
                    	        	        }
                    	        	        else
                    	        	        {
                    	        	            alt359 = 2;
                    	        	        }
                    	        	    }
                    	        	    else if (LA359_0 == 70)
                    	        	    {
                    	        	        int LA359_36 = ((IIntStream)input).LA(2);
                    	        	        
                    	        	        if (EvaluatePredicate(synpred79_PLSQLALLV1_fragment))
                    	        	        {
                    	        	            alt359 = 1;
                    	        	        }
                    	        	        else
                    	        	        {
                    	        	            alt359 = 2;
                    	        	        }
                    	        	    }
                    	        	    else if (LA359_0 == 71)
                    	        	    {
                    	        	        int LA359_37 = ((IIntStream)input).LA(2);
                    	        	        
                    	        	        if (EvaluatePredicate(synpred79_PLSQLALLV1_fragment))
                    	        	        {
                    	        	            alt359 = 1;
                    	        	        }
                    	        	        else
                    	        	        {
                    	        	            alt359 = 2;
                    	        	        }
                    	        	    }
                    	        	    else if (LA359_0 == 144)
                    	        	    {
                    	        	        int LA359_38 = ((IIntStream)input).LA(2);
                    	        	        
                    	        	        if (EvaluatePredicate(synpred79_PLSQLALLV1_fragment))
                    	        	        {
                    	        	            alt359 = 1;
                    	        	        }
                    	        	        else
                    	        	        {
                    	        	            alt359 = 2;
                    	        	        }
                    	        	    }
                    	        	    else if (LA359_0 == 162)
                    	        	    {
                    	        	        int LA359_40 = ((IIntStream)input).LA(2);
                    	        	        
                    	        	        if (EvaluatePredicate(synpred79_PLSQLALLV1_fragment))
                    	        	        {
                    	        	            alt359 = 1;
                    	        	        }
                    	        	        else
                    	        	        {
                    	        	            alt359 = 2;
                    	        	        }
                    	        	    }
                    	        	    else
                    	        	    {
                    	        	        // An element after a comma that starts with an
                    	        	        // unaccepted token type fails quietly while
                    	        	        // backtracking. Otherwise it raises
                    	        	        // NoViableAltException for decision 359 and ends the
                    	        	        // list through this rule's handler.
                    	        	        if (state.backtracking > 0) {state.failed = true; return;}
                    	        	        NoViableAltException nvae_d359s0 = new NoViableAltException("", 359, 0, input);
                    	        	        
                    	        	        throw nvae_d359s0;
                    	        	    }
                    	        	}
                    	        	finally 
                    	        	{
                    	        	}
                    	        	// Parses the element after the comma. A backtracking failure
                    	        	// here returns from the whole rule, abandoning the list rather
                    	        	// than only the loop.
                    	        	switch (alt359) 
                    	        	{
                    	        	    case 1 :
                    	        	        // PLSQLALLV1_fragment.g:871:65: column_definition
                    	        	        {
                    	        	        	// Is at line: 871, column: 65
                    	        	        	base.PushFollow(Follow._column_definition_in_column_virtual_column_list6340);
                    	        	        	column_definition();
                    	        	        	base.PopFollow();
                    	        	        	if (state.failed) return;

                    	        	        
                    	        	        }
                    	        	        break;
                    	        	    case 2 :
                    	        	        // PLSQLALLV1_fragment.g:871:85: virtual_column_definition
                    	        	        {
                    	        	        	// Is at line: 871, column: 85
                    	        	        	base.PushFollow(Follow._virtual_column_definition_in_column_virtual_column_list6346);
                    	        	        	virtual_column_definition();
                    	        	        	base.PopFollow();
                    	        	        	if (state.failed) return;

                    	        	        
                    	        	        }
                    	        	        break;
                    	        	
                    	        	}

                    	        
                    	        }
                    	    }
                    	    
                    	}
                    	finally 
                    	{
                    	}

                    }

                }
                catch (global::Antlr.Runtime.RecognitionException re) 
                {
                	// Errors from any element or comma in the list arrive here outside
                	// backtracking. They are reported and recovered from inside the rule, so the
                	// caller does not see an exception.
                	ReportError(re);
                	Recover(input,re);
                }
                finally 
                {
            		// Closing hook for rule 167, which runs on every exit path just like in the
            		// other rules.
            		LeaveRule("column_virtual_column_list", 167);
            		
            	}
            	return ;
            }
            
		
		/// <summary>Matches an individual rule defined for the out_of_line_part_storage_list codepath</summary>
		[global::Antlr.Runtime.GrammarRuleAttribute("out_of_line_part_storage_list")]
		private void out_of_line_part_storage_list() {
		// Rule hook for index 168, paired with LeaveRule below. The rule matches one storage
		// clause and then any number of further clauses, each preceded by a comma.
		EnterRule("out_of_line_part_storage_list", 168);

                try {
                    // PLSQLALLV1_fragment.g:901:2: ( out_of_line_part_storage ( | COMMA out_of_line_part_storage )* )
                    // PLSQLALLV1_fragment.g:901:3: out_of_line_part_storage ( | COMMA out_of_line_part_storage )*
                    {
                    	// Is at line: 901, column: 3
                    	base.PushFollow(Follow._out_of_line_part_storage_in_out_of_line_part_storage_list6360);
                    	// The first storage clause is required. If it fails while backtracking,
                    	// the early return below makes the trial in add_column_clause_single
                    	// reject the whole list.
                    	out_of_line_part_storage();
                    	base.PopFollow();
                    	if (state.failed) return;

                    	// Is at line: 901, column: 29
                    	
                    	try
                    	{
                    	    // Each pass consumes ", clause". For "p1, p2" the loop runs once,
                    	    // matching ", p2", then stops at the first token after it that is not
                    	    // a comma.
                    	    while (true)
                    	    {
                    	        int alt361 = 2;
                    	        
                    	        try
                    	        {
                    	            int LA361_0 = ((IIntStream)input).LA(1);
                    	            
                    	            // A comma is the only token that continues the list. The empty
                    	            // alternative in the grammar means that reaching any other
                    	            // token simply ends the loop.
                    	            if (LA361_0 == COMMA)
                    	            {
                    	                alt361 = 1;
                    	            }
                    	        }
                    	        finally 
                    	        {
                    	        }
                    	        // Stopping here is normal and leaves the next token for the
                    	        // caller. With no comma at all, the list is just the first clause.
                    	        if (alt361 != 1)
                    	        {
                    	            break;
                    	        }

                    	        // PLSQLALLV1_fragment.g:901:32: COMMA out_of_line_part_storage
                    	        {
                    	        	// Is at line: 901, column: 32
                    	        	Match(input, COMMA, Follow._COMMA_in_out_of_line_part_storage_list6363); if (state.failed) return;
                    	        	// Is at line: 901, column: 38
                    	        	base.PushFollow(Follow._out_of_line_part_storage_in_out_of_line_part_storage_list6365);
                    	        	// After a comma, a storage clause is required. A trailing
                    	        	// comma makes this call fail, which is reported outside
                    	        	// backtracking or ends the trial while backtracking.
                    	        	out_of_line_part_storage();
                    	        	base.PopFollow();
                    	        	// The early return on a backtracking failure skips the rest of
                    	        	// the loop. LeaveRule still runs through the finally block.
                    	        	if (state.failed) return;

                    	        
                    	        }
                    	    }
                    	    
                    	}
                    	finally 
                    	{
                    	}

                    }

                }
                catch (global::Antlr.Runtime.RecognitionException re) 
                {
                	// When the list is parsed for real, errors in a clause or at a comma are
                	// reported and recovered from inside this rule. Control then returns normally
                	// to add_column_clause_single.
                	ReportError(re);
                	Recover(input,re);
                }
                finally 
                {
            		// Closing hook for rule 168, run on every path out of the rule, matching the
            		// EnterRule call at its start.
            		LeaveRule("out_of_line_part_storage_list", 168);
            		
            	}
            	return ;
            }
    }
}
