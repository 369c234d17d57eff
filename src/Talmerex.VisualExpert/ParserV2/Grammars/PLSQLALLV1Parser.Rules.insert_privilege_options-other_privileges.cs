/*
 * Recognises the object and system-privilege words inside a GRANT or REVOKE clause, reading tokens
 * from the shared input stream and returning no value or tree. Each rule looks at the next token
 * to choose an alternative, then calls the keyword rules one after another. Reserved words such as
 * TABLE, VIEW, LOCK and ON are tested by token type. Other words arrive as REGULAR_ID and are told
 * apart by a case-insensitive text comparison. select_privilege and update_privilege consume
 * select_only_key or update_only_key and any_key before handing off to their *_options rule, while
 * other_privileges also requires syntactic predicates to succeed. All rules share the parser's
 * state: while backtracking, a mismatch sets state.failed and returns, and otherwise a
 * NoViableAltException is caught in the same rule, reported and recovered from.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using List = System.Collections.IList;
using ArrayList = System.Collections.Generic.List<object>;
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class PLSQLALLV1Parser : BaseParser
    {
        /// <summary>
        /// Matches the object words after an insert privilege: cube followed by dimension, measure
        /// followed by folder, or table alone. The rule returns nothing; its only effect is to
        /// advance the token stream past what it matched, or to report and recover if nothing fits.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("insert_privilege_options")]
        private void insert_privilege_options()
        {
            // EnterRule is paired with LeaveRule in the inner finally below. That keeps the pair
            // balanced on a normal exit, on an early return while backtracking, and after error
            // recovery.
            EnterRule("insert_privilege_options", 383);
            try { DebugEnterRule(GrammarFileName, "insert_privilege_options");
            try
            {
            	// PLSQLALLV1.g:3054:3: ( cube_key dimension_key | measure_key folder_key | table_key )
            	int alt849 = 3;
            	try { DebugEnterDecision(849, decisionCanBacktrack[849]);
            	int LA849_0 = input.LA(1);

            	// cube and measure are not reserved tokens, so they come in as REGULAR_ID and can
            	// only be told apart by their text, compared without regard to case. "CUBE",
            	// "Cube" and "cube" all lead to alternative 1.
            	if ( (LA849_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cube")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "measure"))) )
            	{
            	    int LA849_1 = input.LA(2);

            	    // The first token's text decides the branch. cube leads to cube_key then
            	    // dimension_key, and measure leads to measure_key then folder_key.
            	    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cube")) )
            	    {
            	        alt849 = 1;
            	    }
            	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "measure")) )
            	    {
            	        alt849 = 2;
            	    }

            	    else
            	    {
            	        // While backtracking (state.backtracking above zero) no exception is
            	        // built. Setting state.failed and returning lets the calling rule see the
            	        // failure through the flag and stop at its own state.failed check.
            	        if ( state.backtracking > 0 ) {state.failed = true; return;}
            	        NoViableAltException nvae_d849s1 =
            	            new NoViableAltException("", 849, 1, input);

            	        throw nvae_d849s1;
            	    }
            	}
            	else if ( (LA849_0 == SQL92_RESERVED_TABLE) )
            	{
            	    alt849 = 3;
            	}
            	else
            	{
            	    // Any other first token, including an identifier that reads neither cube nor
            	    // measure, has no viable alternative in this rule.
            	    if ( state.backtracking > 0 ) {state.failed = true; return;}
            	    // Outside backtracking the exception is thrown here and caught by this rule's
            	    // own catch. That catch reports it and recovers, so the caller goes on as
            	    // though the rule had returned.
            	    NoViableAltException nvae_d849s0 =
            	        new NoViableAltException("", 849, 0, input);

            	    throw nvae_d849s0;
            	}
            	} finally { DebugExitDecision(849); }
            	switch (alt849)
            	{
            	    case 1 :
            	        DebugEnterAlt(1);
            	        // PLSQLALLV1.g:3056:3: cube_key dimension_key
            	        {
            	        	DebugLocation(3056, 3);
            	        	// Each sub-rule call is bracketed by PushFollow and PopFollow, so the
            	        	// follow set for this position sits on the stack while the callee runs
            	        	// and error recovery can resync to it. The state.failed check after
            	        	// every call ends this rule as soon as a nested match fails during
            	        	// backtracking.
            	        	PushFollow(PLSQLALLV1Parser.Follow._cube_key_in_insert_privilege_options16234);
            	        	cube_key();
            	        	PopFollow();
            	        	if (state.failed) return;
            	        	DebugLocation(3056, 12);
            	        	// dimension_key is required after cube in this rule. "INSERT ANY CUBE"
            	        	// with nothing after it therefore fails inside dimension_key.
            	        	PushFollow(PLSQLALLV1Parser.Follow._dimension_key_in_insert_privilege_options16236);
            	        	dimension_key();
            	        	PopFollow();
            	        	if (state.failed) return;
            	        }
            	        break;
            	    case 2 :
            	        DebugEnterAlt(2);
            	        // PLSQLALLV1.g:3057:5: measure_key folder_key
            	        {
            	        	DebugLocation(3057, 5);
            	        	// measure_key and folder_key are consumed strictly in that order, with
            	        	// no decision between them.
            	        	PushFollow(PLSQLALLV1Parser.Follow._measure_key_in_insert_privilege_options16240);
            	        	measure_key();
            	        	PopFollow();
            	        	if (state.failed) return;
            	        	DebugLocation(3057, 17);
            	        	PushFollow(PLSQLALLV1Parser.Follow._folder_key_in_insert_privilege_options16242);
            	        	folder_key();
            	        	PopFollow();
            	        	if (state.failed) return;
            	        }
            	        break;
            	    case 3 :
            	        DebugEnterAlt(3);
            	        // PLSQLALLV1.g:3058:5: table_key
            	        {
            	        	DebugLocation(3058, 5);
            	        	PushFollow(PLSQLALLV1Parser.Follow._table_key_in_insert_privilege_options16246);
            	        	table_key();
            	        	PopFollow();
            	        	if (state.failed) return;
            	        }
            	        break;

            	}
            }
            catch (RecognitionException re)
            {
            	// ReportError records the problem. Recover then skips input tokens until one that
            	// may follow at some point on the follow stack, so one malformed clause does not
            	// stop the rest of the parse.
            	ReportError(re);
            	Recover(input, re);
            }
            finally
            {
                // A return from inside a try still passes through finally, so this runs for the
                // early backtracking returns as well.
                LeaveRule("insert_privilege_options", 383);
            }
            	// This is reached only when the rule ends without an early return, that is, after
            	// a successful match or after recovery. It marks the rule's closing grammar
            	// position for debug tracing.
            	DebugLocation(3060, 3);

            }
            finally { DebugExitRule(GrammarFileName, "insert_privilege_options"); }
            return ;

        }
        /// <summary>
        /// Matches manage followed by exactly one of scheduler or tablespace. There is a single
        /// top-level alternative, so manage_key is called before any decision is made.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("manage_privilege")]
        private void manage_privilege()
        {
            EnterRule("manage_privilege", 384);
            try { DebugEnterRule(GrammarFileName, "manage_privilege");
            try
            {
            	// PLSQLALLV1.g:3062:3: ( manage_key ( scheduler_key | tablespace_key ) )
            	DebugEnterAlt(1);
            	// PLSQLALLV1.g:3064:3: manage_key ( scheduler_key | tablespace_key )
            	{
            		DebugLocation(3064, 3);
            		PushFollow(PLSQLALLV1Parser.Follow._manage_key_in_manage_privilege16255);
            		// manage_key runs with no lookahead test in this rule. Whether the current
            		// token really is manage is left to that call.
            		manage_key();
            		PopFollow();
            		if (state.failed) return;
            		DebugLocation(3065, 3);
            		// PLSQLALLV1.g:3065:3: ( scheduler_key | tablespace_key )
            		int alt850 = 2;
            		// DebugEnterSubRule and DebugExitSubRule bracket the parenthesised choice in
            		// nested finally blocks. They stay paired even when the decision returns early
            		// or throws.
            		try { DebugEnterSubRule(850);
            		try { DebugEnterDecision(850, decisionCanBacktrack[850]);
            		int LA850_0 = input.LA(1);

            		// Both words after manage are plain identifiers, so a text comparison chooses
            		// between them. For "MANAGE TABLESPACE" the second test holds, alt850 becomes
            		// 2, and tablespace_key runs.
            		if ( (LA850_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "scheduler")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) )
            		{
            		    int LA850_1 = input.LA(2);

            		    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "scheduler")) )
            		    {
            		        alt850 = 1;
            		    }
            		    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) )
            		    {
            		        alt850 = 2;
            		    }

            		    else
            		    {
            		        // As in every decision here, a failed choice during backtracking only
            		        // sets state.failed and returns. No exception is raised in that mode.
            		        if ( state.backtracking > 0 ) {state.failed = true; return;}
            		        NoViableAltException nvae_d850s1 =
            		            new NoViableAltException("", 850, 1, input);

            		        throw nvae_d850s1;
            		    }
            		}
            		else
            		{
            		    // A token after manage that is not an identifier, such as a reserved word,
            		    // has no viable alternative. Outside backtracking it is handled by the
            		    // catch of this rule.
            		    if ( state.backtracking > 0 ) {state.failed = true; return;}
            		    NoViableAltException nvae_d850s0 =
            		        new NoViableAltException("", 850, 0, input);

            		    throw nvae_d850s0;
            		}
            		} finally { DebugExitDecision(850); }
            		switch (alt850)
            		{
            		    case 1 :
            		        DebugEnterAlt(1);
            		        // PLSQLALLV1.g:3065:4: scheduler_key
            		        {
            		        	DebugLocation(3065, 4);
            		        	PushFollow(PLSQLALLV1Parser.Follow._scheduler_key_in_manage_privilege16258);
            		        	scheduler_key();
            		        	PopFollow();
            		        	if (state.failed) return;

            		        }
            		        break;
            		    case 2 :
            		        DebugEnterAlt(2);
            		        // PLSQLALLV1.g:3065:20: tablespace_key
            		        {
            		        	DebugLocation(3065, 20);
            		        	PushFollow(PLSQLALLV1Parser.Follow._tablespace_key_in_manage_privilege16262);
            		        	tablespace_key();
            		        	PopFollow();
            		        	if (state.failed) return;

            		        }
            		        break;

            		}
            		} finally { DebugExitSubRule(850); }


            	}

            }
            catch (RecognitionException re)
            {
            	// The failure is reported and input is skipped to a follow token, after which
            	// manage_privilege returns normally to its caller.
            	ReportError(re);
            	Recover(input, re);
            }
            finally
            {
                // Runs on every exit path, balancing the EnterRule call at the top.
                LeaveRule("manage_privilege", 384);
            }
            	DebugLocation(3067, 3);

            }
            finally { DebugExitRule(GrammarFileName, "manage_privilege"); }
            return ;

        }
        /// <summary>
        /// Matches select_only_key, any_key and then one object word via select_privilege_options,
        /// strictly in sequence. For example, "SELECT ANY SEQUENCE" runs the first two keyword
        /// rules, and select_privilege_options then picks its alternative 4.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("select_privilege")]
        private void select_privilege()
        {
            EnterRule("select_privilege", 385);
            try { DebugEnterRule(GrammarFileName, "select_privilege");
            try
            {
            	// PLSQLALLV1.g:3069:3: ( select_only_key any_key select_privilege_options )
            	DebugEnterAlt(1);
            	// PLSQLALLV1.g:3071:3: select_only_key any_key select_privilege_options
            	{
            		DebugLocation(3071, 3);
            		PushFollow(PLSQLALLV1Parser.Follow._select_only_key_in_select_privilege16273);
            		// There is no decision at this level, so the three calls below always run in
            		// order until one sets state.failed.
            		select_only_key();
            		PopFollow();
            		if (state.failed) return;
            		DebugLocation(3071, 16);
            		PushFollow(PLSQLALLV1Parser.Follow._any_key_in_select_privilege16275);
            		any_key();
            		PopFollow();
            		if (state.failed) return;
            		DebugLocation(3071, 24);
            		// The option rule is entered only after any_key has consumed its token, so its
            		// one-token lookahead sees the object word itself.
            		PushFollow(PLSQLALLV1Parser.Follow._select_privilege_options_in_select_privilege16277);
            		select_privilege_options();
            		PopFollow();
            		if (state.failed) return;

            	}

            }
            catch (RecognitionException re)
            {
            	// select_privilege_options catches its own recognition errors. A bad object word
            	// is therefore reported inside it, and this rule just finishes.
            	ReportError(re);
            	Recover(input, re);
            }
            finally
            {
                LeaveRule("select_privilege", 385);
            }
            	DebugLocation(3073, 3);

            }
            finally { DebugExitRule(GrammarFileName, "select_privilege"); }
            return ;

        }
        /// <summary>
        /// Chooses among six object words that may follow SELECT ANY. Only table is a reserved
        /// token; the other five are identifiers recognised by text.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("select_privilege_options")]
        private void select_privilege_options()
        {
            EnterRule("select_privilege_options", 386);
            try { DebugEnterRule(GrammarFileName, "select_privilege_options");
            try
            {
            	// PLSQLALLV1.g:3075:3: ( cube_key ( dimension_key )? | dictionary_key | mining_key model_id_key | sequence_key | table_key | transaction_key )
            	int alt852 = 6;
            	try { DebugEnterDecision(852, decisionCanBacktrack[852]);
            	int LA852_0 = input.LA(1);

            	// Every object word except table is REGULAR_ID. This branch tests the text against
            	// cube, dictionary, mining, sequence and transaction in that order. transaction
            	// maps to alternative 6 because table holds 5.
            	if ( (LA852_0 == REGULAR_ID) )
            	{
            	    int LA852_1 = input.LA(2);

            	    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cube")) )
            	    {
            	        alt852 = 1;
            	    }
            	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dictionary")) )
            	    {
            	        alt852 = 2;
            	    }
            	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "mining")) )
            	    {
            	        alt852 = 3;
            	    }
            	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sequence")) )
            	    {
            	        alt852 = 4;
            	    }
            	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "transaction")) )
            	    {
            	        alt852 = 6;
            	    }

            	    else
            	    {
            	        // An identifier with any other text, such as "foo" after SELECT ANY, ends
            	        // up here and has no viable alternative.
            	        if ( state.backtracking > 0 ) {state.failed = true; return;}
            	        NoViableAltException nvae_d852s1 =
            	            new NoViableAltException("", 852, 1, input);

            	        throw nvae_d852s1;
            	    }
            	}
            	else if ( (LA852_0 == SQL92_RESERVED_TABLE) )
            	{
            	    alt852 = 5;
            	}
            	else
            	{
            	    // A first token that is neither an identifier nor TABLE, for example a number,
            	    // fails at state 0 of the decision.
            	    if ( state.backtracking > 0 ) {state.failed = true; return;}
            	    NoViableAltException nvae_d852s0 =
            	        new NoViableAltException("", 852, 0, input);

            	    throw nvae_d852s0;
            	}
            	} finally { DebugExitDecision(852); }
            	switch (alt852)
            	{
            	    case 1 :
            	        DebugEnterAlt(1);
            	        // PLSQLALLV1.g:3076:3: cube_key ( dimension_key )?
            	        {
            	        	DebugLocation(3076, 3);
            	        	PushFollow(PLSQLALLV1Parser.Follow._cube_key_in_select_privilege_options16296);
            	        	cube_key();
            	        	PopFollow();
            	        	if (state.failed) return;
            	        	DebugLocation(3076, 12);
            	        	// PLSQLALLV1.g:3076:12: ( dimension_key )?
            	        	int alt851 = 2;
            	        	try { DebugEnterSubRule(851);
            	        	try { DebugEnterDecision(851, decisionCanBacktrack[851]);
            	        	int LA851_1 = input.LA(1);

            	        	// Only an identifier whose text is dimension, in any case, opts in.
            	        	// Every other token leaves the optional part empty and is left to the
            	        	// caller.
            	        	if ( (LA851_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dimension")) )
            	        	{
            	        	    alt851 = 1;
            	        	}
            	        	} finally { DebugExitDecision(851); }
            	        	switch (alt851)
            	        	{
            	        	    case 1 :
            	        	        DebugEnterAlt(1);
            	        	        // PLSQLALLV1.g:3076:13: dimension_key
            	        	        {
            	        	        	DebugLocation(3076, 13);
            	        	        	PushFollow(PLSQLALLV1Parser.Follow._dimension_key_in_select_privilege_options16298);
            	        	        	dimension_key();
            	        	        	PopFollow();
            	        	        	if (state.failed) return;

            	        	        }
            	        	        break;

            	        	}
            	        	} finally { DebugExitSubRule(851); }


            	        }
            	        break;
            	    case 2 :
            	        DebugEnterAlt(2);
            	        // PLSQLALLV1.g:3077:5: dictionary_key
            	        {
            	        	DebugLocation(3077, 5);
            	        	PushFollow(PLSQLALLV1Parser.Follow._dictionary_key_in_select_privilege_options16303);
            	        	dictionary_key();
            	        	PopFollow();
            	        	if (state.failed) return;

            	        }
            	        break;
            	    case 3 :
            	        DebugEnterAlt(3);
            	        // PLSQLALLV1.g:3078:6: mining_key model_id_key
            	        {
            	        	DebugLocation(3078, 6);
            	        	// mining_key and model_id_key are both required in this alternative,
            	        	// with no optional part between them.
            	        	PushFollow(PLSQLALLV1Parser.Follow._mining_key_in_select_privilege_options16307);
            	        	mining_key();
            	        	PopFollow();
            	        	if (state.failed) return;
            	        	DebugLocation(3078, 19);
            	        	PushFollow(PLSQLALLV1Parser.Follow._model_id_key_in_select_privilege_options16309);
            	        	model_id_key();
            	        	PopFollow();
            	        	if (state.failed) return;

            	        }
            	        break;
            	    case 4 :
            	        DebugEnterAlt(4);
            	        // PLSQLALLV1.g:3079:5: sequence_key
            	        {
            	        	DebugLocation(3079, 5);
            	        	PushFollow(PLSQLALLV1Parser.Follow._sequence_key_in_select_privilege_options16313);
            	        	// sequence, dictionary and transaction are single-word alternatives.
            	        	// Each consumes one keyword and ends the rule.
            	        	sequence_key();
            	        	PopFollow();
            	        	if (state.failed) return;

            	        }
            	        break;
            	    case 5 :
            	        DebugEnterAlt(5);
            	        // PLSQLALLV1.g:3080:5: table_key
            	        {
            	        	DebugLocation(3080, 5);
            	        	PushFollow(PLSQLALLV1Parser.Follow._table_key_in_select_privilege_options16317);
            	        	table_key();
            	        	PopFollow();
            	        	if (state.failed) return;

            	        }
            	        break;
            	    case 6 :
            	        DebugEnterAlt(6);
            	        // PLSQLALLV1.g:3081:5: transaction_key
            	        {
            	        	DebugLocation(3081, 5);
            	        	PushFollow(PLSQLALLV1Parser.Follow._transaction_key_in_select_privilege_options16321);
            	        	transaction_key();
            	        	PopFollow();
            	        	if (state.failed) return;

            	        }
            	        break;

            	}
            }
            catch (RecognitionException re)
            {
            	// Recognition errors from the decision or from the keyword calls land here. The
            	// rule reports them, recovers, and returns to select_privilege.
            	ReportError(re);
            	Recover(input, re);
            }
            finally
            {
                // Balances EnterRule on every exit, including the early returns used during
                // backtracking.
                LeaveRule("select_privilege_options", 386);
            }
            	DebugLocation(3083, 3);

            }
            finally { DebugExitRule(GrammarFileName, "select_privilege_options"); }
            return ;

        }
        /// <summary>
        /// Matches under_key and any_key, then exactly one of type or view, chosen by one token of
        /// lookahead after any_key.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("under_privilege")]
        private void under_privilege()
        {
            EnterRule("under_privilege", 387);
            try { DebugEnterRule(GrammarFileName, "under_privilege");
            try
            {
            	// PLSQLALLV1.g:3085:3: ( under_key any_key ( type_key | view_key ) )
            	DebugEnterAlt(1);
            	// PLSQLALLV1.g:3087:3: under_key any_key ( type_key | view_key )
            	{
            		DebugLocation(3087, 3);
            		PushFollow(PLSQLALLV1Parser.Follow._under_key_in_under_privilege16330);
            		// The first two calls run unconditionally. A mismatch in either stops the rule
            		// through state.failed before the type/view decision is reached.
            		under_key();
            		PopFollow();
            		if (state.failed) return;
            		DebugLocation(3087, 12);
            		PushFollow(PLSQLALLV1Parser.Follow._any_key_in_under_privilege16332);
            		any_key();
            		PopFollow();
            		if (state.failed) return;
            		DebugLocation(3088, 3);
            		// PLSQLALLV1.g:3088:3: ( type_key | view_key )
            		int alt853 = 2;
            		try { DebugEnterSubRule(853);
            		try { DebugEnterDecision(853, decisionCanBacktrack[853]);
            		int LA853_0 = input.LA(1);

            		// type is an ordinary identifier matched by its text, while VIEW has its own
            		// reserved token type. The two alternatives are therefore told apart by
            		// different kinds of test: "UNDER ANY VIEW" gives alt853 = 2, and "under any
            		// Type" gives 1.
            		if ( (LA853_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) )
            		{
            		    alt853 = 1;
            		}
            		else if ( (LA853_0 == SQL92_RESERVED_VIEW) )
            		{
            		    alt853 = 2;
            		}
            		else
            		{
            		    // Any other token after UNDER ANY, such as TABLE, has no viable
            		    // alternative here.
            		    if ( state.backtracking > 0 ) {state.failed = true; return;}
            		    NoViableAltException nvae_d853s0 =
            		        new NoViableAltException("", 853, 0, input);

            		    throw nvae_d853s0;
            		}
            		} finally { DebugExitDecision(853); }
            		switch (alt853)
            		{
            		    case 1 :
            		        DebugEnterAlt(1);
            		        // PLSQLALLV1.g:3088:4: type_key
            		        {
            		        	DebugLocation(3088, 4);
            		        	PushFollow(PLSQLALLV1Parser.Follow._type_key_in_under_privilege16335);
            		        	type_key();
            		        	PopFollow();
            		        	if (state.failed) return;

            		        }
            		        break;
            		    case 2 :
            		        DebugEnterAlt(2);
            		        // PLSQLALLV1.g:3088:14: view_key
            		        {
            		        	DebugLocation(3088, 14);
            		        	PushFollow(PLSQLALLV1Parser.Follow._view_key_in_under_privilege16339);
            		        	view_key();
            		        	PopFollow();
            		        	if (state.failed) return;

            		        }
            		        break;

            		}
            		} finally { DebugExitSubRule(853); }


            	}

            }
            catch (RecognitionException re)
            {
            	// The error is reported and input skipped to a follow token, and under_privilege
            	// then returns normally.
            	ReportError(re);
            	Recover(input, re);
            }
            finally
            {
                LeaveRule("under_privilege", 387);
            }
            	DebugLocation(3090, 3);

            }
            finally { DebugExitRule(GrammarFileName, "under_privilege"); }
            return ;

        }
        /// <summary>
        /// Has the same shape as select_privilege: update_only_key, any_key, then
        /// update_privilege_options, with no alternative at this level.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("update_privilege")]
        private void update_privilege()
        {
            EnterRule("update_privilege", 388);
            try { DebugEnterRule(GrammarFileName, "update_privilege");
            try
            {
            	// PLSQLALLV1.g:3092:3: ( update_only_key any_key update_privilege_options )
            	DebugEnterAlt(1);
            	// PLSQLALLV1.g:3094:3: update_only_key any_key update_privilege_options
            	{
            		DebugLocation(3094, 3);
            		PushFollow(PLSQLALLV1Parser.Follow._update_only_key_in_update_privilege16349);
            		update_only_key();
            		PopFollow();
            		if (state.failed) return;
            		DebugLocation(3094, 17);
            		PushFollow(PLSQLALLV1Parser.Follow._any_key_in_update_privilege16351);
            		any_key();
            		PopFollow();
            		if (state.failed) return;
            		DebugLocation(3094, 25);
            		PushFollow(PLSQLALLV1Parser.Follow._update_privilege_options_in_update_privilege16353);
            		// The object word and any trailing cube clause are handled inside
            		// update_privilege_options, which catches its own recognition errors.
            		update_privilege_options();
            		PopFollow();
            		if (state.failed) return;

            	}

            }
            catch (RecognitionException re)
            {
            	// Only errors raised directly in this rule's sequence reach this catch. The rule
            	// then recovers and returns.
            	ReportError(re);
            	Recover(input, re);
            }
            finally
            {
                LeaveRule("update_privilege", 388);
            }
            	DebugLocation(3096, 3);

            }
            finally { DebugExitRule(GrammarFileName, "update_privilege"); }
            return ;

        }
        /// <summary>
        /// Accepts cube, optionally followed by a further clause, or table. Any other object word
        /// after UPDATE ANY is rejected by the decision.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("update_privilege_options")]
        private void update_privilege_options()
        {
            EnterRule("update_privilege_options", 389);
            try { DebugEnterRule(GrammarFileName, "update_privilege_options");
            try
            {
            	// PLSQLALLV1.g:3098:3: ( cube_key ( create_cube_privilege_options )? | table_key )
            	int alt855 = 2;
            	try { DebugEnterDecision(855, decisionCanBacktrack[855]);
            	int LA855_0 = input.LA(1);

            	// cube is matched by text on an identifier token, and table by its reserved token
            	// type. Those are the only two ways into the switch.
            	if ( (LA855_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cube")) )
            	{
            	    alt855 = 1;
            	}
            	else if ( (LA855_0 == SQL92_RESERVED_TABLE) )
            	{
            	    alt855 = 2;
            	}
            	else
            	{
            	    // During backtracking the failure is signalled only through state.failed;
            	    // otherwise the exception goes to this rule's catch.
            	    if ( state.backtracking > 0 ) {state.failed = true; return;}
            	    NoViableAltException nvae_d855s0 =
            	        new NoViableAltException("", 855, 0, input);

            	    throw nvae_d855s0;
            	}
            	} finally { DebugExitDecision(855); }
            	switch (alt855)
            	{
            	    case 1 :
            	        DebugEnterAlt(1);
            	        // PLSQLALLV1.g:3099:2: cube_key ( create_cube_privilege_options )?
            	        {
            	        	DebugLocation(3099, 2);
            	        	PushFollow(PLSQLALLV1Parser.Follow._cube_key_in_update_privilege_options16370);
            	        	cube_key();
            	        	PopFollow();
            	        	if (state.failed) return;
            	        	DebugLocation(3100, 2);
            	        	// PLSQLALLV1.g:3100:2: ( create_cube_privilege_options )?
            	        	int alt854 = 2;
            	        	try { DebugEnterSubRule(854);
            	        	try { DebugEnterDecision(854, decisionCanBacktrack[854]);
            	        	int LA854_1 = input.LA(1);

            	        	if ( (LA854_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dimension")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "build"))) )
            	        	{
            	        	    alt854 = 1;
            	        	}
            	        	} finally { DebugExitDecision(854); }
            	        	switch (alt854)
            	        	{
            	        	    case 1 :
            	        	        DebugEnterAlt(1);
            	        	        // PLSQLALLV1.g:3100:3: create_cube_privilege_options
            	        	        {
            	        	        	DebugLocation(3100, 3);
            	        	        	PushFollow(PLSQLALLV1Parser.Follow._create_cube_privilege_options_in_update_privilege_options16372);
            	        	        	// This call shares the follow-set bracketing and
            	        	        	// state.failed check used for every sub-rule call.
            	        	        	create_cube_privilege_options();
            	        	        	PopFollow();
            	        	        	if (state.failed) return;

            	        	        }
            	        	        break;

            	        	}
            	        	} finally { DebugExitSubRule(854); }


            	        }
            	        break;
            	    case 2 :
            	        DebugEnterAlt(2);
            	        // PLSQLALLV1.g:3101:4: table_key
            	        {
            	        	DebugLocation(3101, 4);
            	        	PushFollow(PLSQLALLV1Parser.Follow._table_key_in_update_privilege_options16379);
            	        	// The table alternative consumes one keyword and nothing after it.
            	        	table_key();
            	        	PopFollow();
            	        	if (state.failed) return;

            	        }
            	        break;

            	}
            }
            catch (RecognitionException re)
            {
            	// After reporting and recovery this rule returns to update_privilege, which
            	// continues with its own state.failed check.
            	ReportError(re);
            	Recover(input, re);
            }
            finally
            {
                LeaveRule("update_privilege_options", 389);
            }
            	DebugLocation(3103, 3);

            }
            finally { DebugExitRule(GrammarFileName, "update_privilege_options"); }
            return ;

        }
        /// <summary>
        /// Recognises fourteen system-privilege phrases, ranging from single words to three-word
        /// sequences. Unlike the rules above, most alternatives are gated by syntactic predicates,
        /// so the choice depends on EvaluatePredicate succeeding as well as on the first word.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("other_privileges")]
        private void other_privileges()
        {
            EnterRule("other_privileges", 390);
            try { DebugEnterRule(GrammarFileName, "other_privileges");
            try
            {
            	// PLSQLALLV1.g:3105:3: ( advisor_key | lock_key any_key table_key | unlimited_key tablespace_key | sysdba_key | sysoper_key | merge_key any_key view_key | on_key commit_key refresh_key | query_key rewrite_key | restricted_key session_key | resumable_key | global_key query_key rewrite_key | backup_key any_key table_key | become_key user_key | change_key notification_key )
            	int alt856 = 14;
            	try { DebugEnterDecision(856, decisionCanBacktrack[856]);
            	int LA856_0 = input.LA(1);

            	// Most of the phrases start with a non-reserved identifier and are decided in this
            	// branch. LOCK and ON have their own token types and are handled after it.
            	if ( (LA856_0 == REGULAR_ID) )
            	{
            	    int LA856_1 = input.LA(2);

            	    // The conditions are tried top to bottom, and the first one that holds wins.
            	    // Because && evaluates left to right, where EvaluatePredicate is written first
            	    // the predicate fragment runs before the text comparison. From query onward
            	    // the text is compared first, so the predicate runs only for a matching word.
            	    if ( (EvaluatePredicate(synpred127_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred127_PLSQLALLV1_fragment)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "advisor")) )
            	    {
            	        alt856 = 1;
            	    }
            	    else if ( (EvaluatePredicate(synpred129_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred129_PLSQLALLV1_fragment)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unlimited")) )
            	    {
            	        alt856 = 3;
            	    }
            	    else if ( (EvaluatePredicate(synpred130_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred130_PLSQLALLV1_fragment)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sysdba")) )
            	    {
            	        alt856 = 4;
            	    }
            	    else if ( (EvaluatePredicate(synpred131_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred131_PLSQLALLV1_fragment)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sysoper")) )
            	    {
            	        alt856 = 5;
            	    }
            	    else if ( (EvaluatePredicate(synpred132_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred132_PLSQLALLV1_fragment)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "merge")) )
            	    {
            	        alt856 = 6;
            	    }
            	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query")) && (EvaluatePredicate(synpred134_PLSQLALLV1_fragment)) )
            	    {
            	        alt856 = 8;
            	    }
            	    else if ( (EvaluatePredicate(synpred135_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred135_PLSQLALLV1_fragment)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restricted")) )
            	    {
            	        alt856 = 9;
            	    }
            	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "resumable")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "resumable")) && (EvaluatePredicate(synpred136_PLSQLALLV1_fragment)) )
            	    {
            	        alt856 = 10;
            	    }
            	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "global")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "global")) && (EvaluatePredicate(synpred137_PLSQLALLV1_fragment)) )
            	    {
            	        alt856 = 11;
            	    }
            	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "backup")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "backup")) && (EvaluatePredicate(synpred138_PLSQLALLV1_fragment)) )
            	    {
            	        alt856 = 12;
            	    }
            	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "become")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "become")) && (EvaluatePredicate(synpred139_PLSQLALLV1_fragment)) )
            	    {
            	        alt856 = 13;
            	    }
            	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "change")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "change")) && (EvaluatePredicate(synpred140_PLSQLALLV1_fragment)) )
            	    {
            	        alt856 = 14;
            	    }

            	    else
            	    {
            	        // An identifier that matches none of the listed words, or whose predicate
            	        // fails, has no viable alternative. While backtracking this only sets
            	        // state.failed and returns.
            	        if ( state.backtracking > 0 ) {state.failed = true; return;}
            	        NoViableAltException nvae_d856s1 =
            	            new NoViableAltException("", 856, 1, input);

            	        throw nvae_d856s1;
            	    }
            	}
            	else if ( (LA856_0 == PLSQL_RESERVED_LOCK) && (EvaluatePredicate(synpred128_PLSQLALLV1_fragment)) )
            	{
            	    alt856 = 2;
            	}
            	else if ( (LA856_0 == SQL92_RESERVED_ON) && (EvaluatePredicate(synpred133_PLSQLALLV1_fragment)) )
            	{
            	    alt856 = 7;
            	}
            	else
            	{
            	    // Reached for a first token of any other type, for example a number or
            	    // punctuation, at state 0 of the decision.
            	    if ( state.backtracking > 0 ) {state.failed = true; return;}
            	    NoViableAltException nvae_d856s0 =
            	        new NoViableAltException("", 856, 0, input);

            	    throw nvae_d856s0;
            	}
            	} finally { DebugExitDecision(856); }
            	switch (alt856)
            	{
            	    case 1 :
            	        DebugEnterAlt(1);
            	        // PLSQLALLV1.g:3108:3: advisor_key
            	        {
            	        	DebugLocation(3108, 3);
            	        	PushFollow(PLSQLALLV1Parser.Follow._advisor_key_in_other_privileges16402);
            	        	// advisor is a single-word alternative. Once chosen, it consumes one
            	        	// keyword and the rule ends.
            	        	advisor_key();
            	        	PopFollow();
            	        	if (state.failed) return;

            	        }
            	        break;
            	    case 2 :
            	        DebugEnterAlt(2);
            	        // PLSQLALLV1.g:3111:3: lock_key any_key table_key
            	        {
            	        	DebugLocation(3111, 3);
            	        	PushFollow(PLSQLALLV1Parser.Follow._lock_key_in_other_privileges16411);
            	        	// Three keywords in fixed order, each its own rule call with its own
            	        	// follow set. A failure in any one ends the alternative at the next
            	        	// state.failed check.
            	        	lock_key();
            	        	PopFollow();
            	        	if (state.failed) return;
            	        	DebugLocation(3111, 12);
            	        	PushFollow(PLSQLALLV1Parser.Follow._any_key_in_other_privileges16413);
            	        	any_key();
            	        	PopFollow();
            	        	if (state.failed) return;
            	        	DebugLocation(3111, 20);
            	        	PushFollow(PLSQLALLV1Parser.Follow._table_key_in_other_privileges16415);
            	        	table_key();
            	        	PopFollow();
            	        	if (state.failed) return;

            	        }
            	        break;
            	    case 3 :
            	        DebugEnterAlt(3);
            	        // PLSQLALLV1.g:3114:3: unlimited_key tablespace_key
            	        {
            	        	DebugLocation(3114, 3);
            	        	PushFollow(PLSQLALLV1Parser.Follow._unlimited_key_in_other_privileges16424);
            	        	// unlimited must be followed by tablespace_key; the alternative has no
            	        	// single-word form.
            	        	unlimited_key();
            	        	PopFollow();
            	        	if (state.failed) return;
            	        	DebugLocation(3114, 17);
            	        	PushFollow(PLSQLALLV1Parser.Follow._tablespace_key_in_other_privileges16426);
            	        	tablespace_key();
            	        	PopFollow();
            	        	if (state.failed) return;

            	        }
            	        break;
            	    case 4 :
            	        DebugEnterAlt(4);
            	        // PLSQLALLV1.g:3117:3: sysdba_key
            	        {
            	        	DebugLocation(3117, 3);
            	        	PushFollow(PLSQLALLV1Parser.Follow._sysdba_key_in_other_privileges16435);
            	        	// sysdba and sysoper, the next case, are single keywords with separate
            	        	// alternatives, chosen by their distinct text.
            	        	sysdba_key();
            	        	PopFollow();
            	        	if (state.failed) return;

            	        }
            	        break;
            	    case 5 :
            	        DebugEnterAlt(5);
            	        // PLSQLALLV1.g:3120:3: sysoper_key
            	        {
            	        	DebugLocation(3120, 3);
            	        	PushFollow(PLSQLALLV1Parser.Follow._sysoper_key_in_other_privileges16444);
            	        	sysoper_key();
            	        	PopFollow();
            	        	if (state.failed) return;

            	        }
            	        break;
            	    case 6 :
            	        DebugEnterAlt(6);
            	        // PLSQLALLV1.g:3123:3: merge_key any_key view_key
            	        {
            	        	DebugLocation(3123, 3);
            	        	PushFollow(PLSQLALLV1Parser.Follow._merge_key_in_other_privileges16453);
            	        	// merge_key, any_key and view_key form a fixed three-word sequence,
            	        	// parallel to lock any table but ending in view.
            	        	merge_key();
            	        	PopFollow();
            	        	if (state.failed) return;
            	        	DebugLocation(3123, 14);
            	        	PushFollow(PLSQLALLV1Parser.Follow._any_key_in_other_privileges16455);
            	        	any_key();
            	        	PopFollow();
            	        	if (state.failed) return;
            	        	DebugLocation(3123, 22);
            	        	PushFollow(PLSQLALLV1Parser.Follow._view_key_in_other_privileges16457);
            	        	view_key();
            	        	PopFollow();
            	        	if (state.failed) return;

            	        }
            	        break;
            	    case 7 :
            	        DebugEnterAlt(7);
            	        // PLSQLALLV1.g:3126:3: on_key commit_key refresh_key
            	        {
            	        	DebugLocation(3126, 3);
            	        	PushFollow(PLSQLALLV1Parser.Follow._on_key_in_other_privileges16466);
            	        	// on_key is entered here only after the ON token type and its
            	        	// predicate were both confirmed by the decision above.
            	        	on_key();
            	        	PopFollow();
            	        	if (state.failed) return;
            	        	DebugLocation(3126, 13);
            	        	PushFollow(PLSQLALLV1Parser.Follow._commit_key_in_other_privileges16468);
            	        	commit_key();
            	        	PopFollow();
            	        	if (state.failed) return;
            	        	DebugLocation(3126, 25);
            	        	PushFollow(PLSQLALLV1Parser.Follow._refresh_key_in_other_privileges16470);
            	        	refresh_key();
            	        	PopFollow();
            	        	if (state.failed) return;

            	        }
            	        break;
            	    case 8 :
            	        DebugEnterAlt(8);
            	        // PLSQLALLV1.g:3129:3: query_key rewrite_key
            	        {
            	        	DebugLocation(3129, 3);
            	        	PushFollow(PLSQLALLV1Parser.Follow._query_key_in_other_privileges16479);
            	        	// Plain query rewrite consumes two keywords. The global form is
            	        	// handled separately in case 11.
            	        	query_key();
            	        	PopFollow();
            	        	if (state.failed) return;
            	        	DebugLocation(3129, 15);
            	        	PushFollow(PLSQLALLV1Parser.Follow._rewrite_key_in_other_privileges16481);
            	        	rewrite_key();
            	        	PopFollow();
            	        	if (state.failed) return;

            	        }
            	        break;
            	    case 9 :
            	        DebugEnterAlt(9);
            	        // PLSQLALLV1.g:3132:3: restricted_key session_key
            	        {
            	        	DebugLocation(3132, 3);
            	        	PushFollow(PLSQLALLV1Parser.Follow._restricted_key_in_other_privileges16490);
            	        	// restricted_key and session_key are both required, in that order.
            	        	restricted_key();
            	        	PopFollow();
            	        	if (state.failed) return;
            	        	DebugLocation(3132, 18);
            	        	PushFollow(PLSQLALLV1Parser.Follow._session_key_in_other_privileges16492);
            	        	session_key();
            	        	PopFollow();
            	        	if (state.failed) return;

            	        }
            	        break;
            	    case 10 :
            	        DebugEnterAlt(10);
            	        // PLSQLALLV1.g:3135:3: resumable_key
            	        {
            	        	DebugLocation(3135, 3);
            	        	PushFollow(PLSQLALLV1Parser.Follow._resumable_key_in_other_privileges16501);
            	        	resumable_key();
            	        	PopFollow();
            	        	if (state.failed) return;

            	        }
            	        break;
            	    case 11 :
            	        DebugEnterAlt(11);
            	        // PLSQLALLV1.g:3138:2: global_key query_key rewrite_key
            	        {
            	        	DebugLocation(3138, 2);
            	        	PushFollow(PLSQLALLV1Parser.Follow._global_key_in_other_privileges16510);
            	        	// The three-word form begins with global_key and then repeats the same
            	        	// query_key and rewrite_key calls as case 8.
            	        	global_key();
            	        	PopFollow();
            	        	if (state.failed) return;
            	        	DebugLocation(3138, 13);
            	        	PushFollow(PLSQLALLV1Parser.Follow._query_key_in_other_privileges16512);
            	        	query_key();
            	        	PopFollow();
            	        	if (state.failed) return;
            	        	DebugLocation(3138, 25);
            	        	PushFollow(PLSQLALLV1Parser.Follow._rewrite_key_in_other_privileges16514);
            	        	rewrite_key();
            	        	PopFollow();
            	        	if (state.failed) return;

            	        }
            	        break;
            	    case 12 :
            	        DebugEnterAlt(12);
            	        // PLSQLALLV1.g:3141:3: backup_key any_key table_key
            	        {
            	        	DebugLocation(3141, 3);
            	        	PushFollow(PLSQLALLV1Parser.Follow._backup_key_in_other_privileges16523);
            	        	// backup_key, any_key and table_key run in fixed order, with the same
            	        	// structure as the lock any table alternative.
            	        	backup_key();
            	        	PopFollow();
            	        	if (state.failed) return;
            	        	DebugLocation(3141, 14);
            	        	PushFollow(PLSQLALLV1Parser.Follow._any_key_in_other_privileges16525);
            	        	any_key();
            	        	PopFollow();
            	        	if (state.failed) return;
            	        	DebugLocation(3141, 22);
            	        	PushFollow(PLSQLALLV1Parser.Follow._table_key_in_other_privileges16527);
            	        	table_key();
            	        	PopFollow();
            	        	if (state.failed) return;

            	        }
            	        break;
            	    case 13 :
            	        DebugEnterAlt(13);
            	        // PLSQLALLV1.g:3144:3: become_key user_key
            	        {
            	        	DebugLocation(3144, 3);
            	        	PushFollow(PLSQLALLV1Parser.Follow._become_key_in_other_privileges16536);
            	        	// become_key and user_key are both required, so become alone does not
            	        	// complete this alternative.
            	        	become_key();
            	        	PopFollow();
            	        	if (state.failed) return;
            	        	DebugLocation(3144, 14);
            	        	PushFollow(PLSQLALLV1Parser.Follow._user_key_in_other_privileges16538);
            	        	user_key();
            	        	PopFollow();
            	        	if (state.failed) return;

            	        }
            	        break;
            	    case 14 :
            	        DebugEnterAlt(14);
            	        // PLSQLALLV1.g:3147:2: change_key notification_key
            	        {
            	        	DebugLocation(3147, 2);
            	        	PushFollow(PLSQLALLV1Parser.Follow._change_key_in_other_privileges16548);
            	        	// change_key and notification_key end the list of alternatives.
            	        	// Neither is optional.
            	        	change_key();
            	        	PopFollow();
            	        	if (state.failed) return;
            	        	DebugLocation(3147, 14);
            	        	PushFollow(PLSQLALLV1Parser.Follow._notification_key_in_other_privileges16550);
            	        	notification_key();
            	        	PopFollow();
            	        	if (state.failed) return;

            	        }
            	        break;

            	}
            }
            catch (RecognitionException re)
            {
            	// Errors from the decision or from any keyword call in the fourteen alternatives
            	// are reported here. Recovery skips to a follow token so the enclosing statement
            	// can continue.
            	ReportError(re);
            	Recover(input, re);
            }
            finally
            {
                // Balances the EnterRule call at the top on every exit path, including early
                // returns from inside the switch.
                LeaveRule("other_privileges", 390);
            }
            	// Reached only on a successful match or after recovery, never after an early
            	// backtracking return.
            	DebugLocation(3149, 3);

            }
            finally { DebugExitRule(GrammarFileName, "other_privileges"); }
            return ;

        }
    }
}
