// $ANTLR 3.4 Source/Parser/Grammars/PLSQL_ALL_V1.g 2026-04-17 15:55:44

#pragma warning disable 168, 169
#pragma warning disable 219
#pragma warning disable 162

using System.Diagnostics.CodeAnalysis;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;


	public partial class PLSQLALLV1Parser : BaseParser
	{
        /// <summary>
        /// Recognises the PL/SQL SET TRANSACTION and SET CONSTRAINT(S) statements by recursive
        /// descent. set_constraint_command_predicate matches only the opening SET followed by
        /// CONSTRAINT or CONSTRAINTS, while set_transaction_AND_constraint_command parses the whole
        /// statement. Keywords arrive as REGULAR_ID tokens, so each decision first checks token
        /// types with input.LA(k) and then compares the text of input.LT(1) case-insensitively to
        /// pick an alternative. Every sub-rule call is wrapped in PushFollow/PopFollow to keep the
        /// follow-set stack right for error recovery, and is followed by a state.failed check so
        /// that a failed speculative match unwinds at once. When state.backtracking is above zero a
        /// dead end only sets state.failed; otherwise it throws NoViableAltException, which the
        /// rule's catch reports and recovers from before TraceOut and LeaveRule close the rule.
        /// </summary>
        [GrammarRule("set_constraint_command_predicate")]
        private void set_constraint_command_predicate()
        {
            // EnterRule opens rule index 716, and the finally block below closes it with LeaveRule
            // using the same name and index. Because the early returns after a failed sub-rule sit
            // inside that try, they also pass through LeaveRule, so enter and leave always stay
            // paired.
            EnterRule("set_constraint_command_predicate", 716);
            TraceIn("set_constraint_command_predicate", 716);
            // The Debug* calls report rule, decision, sub-rule and grammar-location events to a
            // debug listener. They do not change which tokens are consumed or which alternative is
            // chosen, so they can be ignored when reasoning about what the rule accepts.
            try { DebugEnterRule(GrammarFileName, "set_constraint_command_predicate");
            DebugLocation(256, 1);
            // A RecognitionException thrown anywhere in this block, which happens only when not
            // backtracking, is caught below, reported and recovered from, so it does not propagate
            // to the caller.
            try
            {
                // Source/Parser/Grammars/PLSQL_ALL_V1.g:256:33: ( set_key ( constraint_key | constraints_key ) )
                DebugEnterAlt(1);
                // Source/Parser/Grammars/PLSQL_ALL_V1.g:256:35: set_key ( constraint_key | constraints_key )
                {
                	DebugLocation(256, 35);
                	// Pushing the follow set before the call tells error recovery which tokens may
                	// legally come after set_key here. PopFollow must run after every such call so
                	// that the follow-set stack stays balanced across nested rules.
                	PushFollow(Follow._set_key_in_set_constraint_command_predicate35812);
                	set_key();
                	PopFollow();
                	// While backtracking, a sub-rule signals failure through state.failed rather
                	// than by throwing. Returning here stops this rule before it consumes more
                	// tokens on a path that has already failed, and leaves the flag set for the
                	// caller to see.
                	if (state.failed) return;


                	DebugLocation(256, 42);
                	 // The initial 2 is never used as it stands: the decision below either assigns
                	 // 1 or 2, or leaves the method by returning or throwing.
                	 int alt527 = 2;
                	try { DebugEnterSubRule(527);
                	try
                	{
                	    int LA527_0 = input.LA(1);

                	    // Two conditions must both hold: the next token has type REGULAR_ID, and
                	    // its text equals "constraint" or "constraints" ignoring letter case. For
                	    // example, "Constraints" passes, while a reserved-word token or any other
                	    // identifier such as "transaction" falls to the else branch and fails.
                	    if ( (LA527_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"constraint")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"constraints"))) )
                	    {
                	        int LA527_1 = input.LA(2);

                	        // The alternative is chosen only from the spelling of the first token.
                	        // SET CONSTRAINT picks 1 and SET CONSTRAINTS picks 2.
                	        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"constraint")) )
                	        {
                	            alt527 = 1;
                	        }
                	        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"constraints")) )
                	        {
                	            alt527 = 2;
                	        }
                	        else
                	        {
                	            // In speculative mode the rule sets state.failed and returns
                	            // quietly so that the caller can try another path. Outside
                	            // backtracking, the exception built below records decision number
                	            // 1535 and lookahead state 1, and the catch at the end of the rule
                	            // handles it.
                	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
                	            NoViableAltException nvae =
                	                new NoViableAltException("", 1535, 1, input);

                	            DebugRecognitionException(nvae);
                	            throw nvae;
                	        }
                	    }
                	    else
                	    {
                	        // This branch is reached when the token after SET is not an identifier
                	        // spelled constraint or constraints, for example SET TRANSACTION. This
                	        // rule therefore accepts only the constraint form, and here it reports
                	        // state 0 of decision 1535.
                	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
                	        NoViableAltException nvae =
                	            new NoViableAltException("", 1535, 0, input);

                	        DebugRecognitionException(nvae);
                	        throw nvae;
                	    }
                	}
                	finally { DebugExitDecision(527); }

                	// Each case calls the keyword rule for the spelling chosen above. Only that
                	// single keyword token follows set_key in this rule; constraint names and the
                	// IMMEDIATE or DEFERRED mode are not examined.
                	switch (alt527)
                	{
                	    case 1 :
                	        DebugEnterAlt(1);
                	        // Source/Parser/Grammars/PLSQL_ALL_V1.g:256:44: constraint_key
                	        {
                	        	DebugLocation(256, 44);
                	        	PushFollow(Follow._constraint_key_in_set_constraint_command_predicate35816);
                	        	// After constraint_key returns, the state.failed check below it
                	        	// stops the rule if that keyword rule failed during backtracking.
                	        	constraint_key();
                	        	PopFollow();
                	        	if (state.failed) return;


                	        }
                	        break;
                	    case 2:
                	        DebugEnterAlt(2);
                	        // Source/Parser/Grammars/PLSQL_ALL_V1.g:256:62: constraints_key
                	        {
                	        	DebugLocation(256, 62);
                	        	PushFollow(Follow._constraints_key_in_set_constraint_command_predicate35820);
                	        	// This is the plural spelling, chosen when the decision above saw
                	        	// "constraints" as the first token.
                	        	constraints_key();
                	        	PopFollow();
                	        	if (state.failed) return;


                	        }
                	        break;

                	}
                	}
                	finally { DebugExitSubRule(527); }

                }

            }
            catch (RecognitionException re)
            {
                // ReportError records the syntax error. Recover then skips input tokens until it
                // reaches one that can follow, using the follow sets pushed by PushFollow, so that
                // parsing can resume after a malformed statement instead of stopping.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
            	// This finally runs on every exit: a normal return, an early return on
            	// state.failed, or the end of error recovery. TraceOut and LeaveRule therefore
            	// always close what TraceIn and EnterRule opened.
            	TraceOut("set_constraint_command_predicate", 716);
                LeaveRule("set_constraint_command_predicate", 716);
            }
            }
            finally { DebugExitRule(GrammarFileName, "set_constraint_command_predicate"); }
            // The rule produces no value. Callers can tell what happened only from state.failed
            // and from how far the input has advanced.
            return ;
    	}

        [GrammarRule("set_transaction_AND_constraint_command")]
        private void set_transaction_AND_constraint_command()
        {
            // EnterRule opens rule index 717. The finally block pairs it with LeaveRule on every
            // exit path, including each early return taken after a sub-rule fails while
            // backtracking.
            EnterRule("set_transaction_AND_constraint_command", 717);
            TraceIn("set_transaction_AND_constraint_command", 717);
            try { DebugEnterRule(GrammarFileName, "set_transaction_AND_constraint_command");
            DebugLocation(261, 1);
            try
            {
                // Source/Parser/Grammars/PLSQL_ALL_V1.g:261:41: ( set_key ( ( transaction_key ( ( read_key ( only_key | write_key ) ) | isolation_key level_key ( ( serializable_key ) | ( read_key committed_key ) ) | ( use_key rollback_key segment_key rollback_segment_name ) )? ( name_key quoted_string )? ) | ( ( constraint_key | constraints_key ) ( all_key | constraint_name ( COMMA constraint_name )* ) ( immediate_key | deferred_key ) ) ) )
                DebugEnterAlt(1);
                // Source/Parser/Grammars/PLSQL_ALL_V1.g:261:43: set_key ( ( transaction_key ( ( read_key ( only_key | write_key ) ) | isolation_key level_key ( ( serializable_key ) | ( read_key committed_key ) ) | ( use_key rollback_key segment_key rollback_segment_name ) )? ( name_key quoted_string )? ) | ( ( constraint_key | constraints_key ) ( all_key | constraint_name ( COMMA constraint_name )* ) ( immediate_key | deferred_key ) ) )
                {
                	DebugLocation(261, 43);
                	// SET is consumed first and is shared by both statement forms. Only after it
                	// has been matched does decision 556 look ahead to choose between the
                	// transaction branch and the constraints branch.
                	PushFollow(Follow._set_key_in_set_transaction_AND_constraint_command35835);
                	set_key();
                	PopFollow();
                	if (state.failed) return;


                	// Decision 556 looks at up to four tokens. Their types only narrow the
                	// possibilities; the final choice always comes from the text of the first
                	// token after SET. The text predicates in each branch still test input.LT(1),
                	// not the deeper token whose type was just read.
                	DebugLocation(262, 5);
                	 int alt556 = 2;
                	try { DebugEnterSubRule(556);
                	try
                	{
                	    int LA556_0 = input.LA(1);

                	    // Example SET TRANSACTION READ ONLY: LT(1) is the identifier TRANSACTION,
                	    // so this outer test passes. For SET CONSTRAINTS ALL DEFERRED it passes
                	    // too, because "constraints" is one of the three spellings accepted here.
                	    if ( (LA556_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"transaction")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"constraint")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"constraints"))) )
                	    {
                	        int LA556_1 = input.LA(2);

                	        // If the second token is also an identifier, the third token is
                	        // inspected next. For SET TRANSACTION READ ONLY, LA(2) is READ, which
                	        // has type REGULAR_ID, so the check moves on to LA(3).
                	        if ( (LA556_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"transaction")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"constraint")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"constraints"))) )
                	        {
                	            int LA556_3 = input.LA(3);

                	            // If the third token is an identifier too (ONLY in the example),
                	            // LA(4) is fetched, and the decision rests entirely on the text of
                	            // the first token: "transaction" gives 1, "constraint" or
                	            // "constraints" gives 2.
                	            if ( (LA556_3 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"transaction")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"constraint")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"constraints"))) )
                	            {
                	                int LA556_5 = input.LA(4);

                	                if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"transaction")) )
                	                {
                	                    alt556 = 1;
                	                }
                	                else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"constraint")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"constraints")) )
                	                {
                	                    alt556 = 2;
                	                }
                	                else
                	                {
                	                    // Backtracking turns this dead end into a quiet failure.
                	                    // Otherwise the exception reports state 5 of decision
                	                    // 1544.
                	                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                	                    NoViableAltException nvae =
                	                        new NoViableAltException("", 1544, 5, input);

                	                    DebugRecognitionException(nvae);
                	                    throw nvae;
                	                }
                	            }
                	            else if ( (LA556_3 == 16 || LA556_3 == 18 || LA556_3 == NATIONAL_CHAR_STRING_LIT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"transaction")) )
                	            {
                	                alt556 = 1;
                	            }
                	            else if ( (LA556_3 == 9 || LA556_3 == COMMA || LA556_3 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"constraint")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"constraints"))) )
                	            {
                	                alt556 = 2;
                	            }
                	            else
                	            {
                	                // Three tokens of lookahead matched neither form, for example
                	                // SET TRANSACTION READ followed by a comma. This reports state
                	                // 2 of decision 1544.
                	                if ( state.backtracking > 0 ) {state.failed = true; return ;}
                	                NoViableAltException nvae =
                	                    new NoViableAltException("", 1544, 2, input);

                	                DebugRecognitionException(nvae);
                	                throw nvae;
                	            }
                	        }
                	        else if ( (LA556_1 == -1 || LA556_1 == SEMICOLON || LA556_1 == SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"transaction")) )
                	        {
                	            alt556 = 1;
                	        }
                	        else if ( (LA556_1 == 24 || LA556_1 == 45 || (LA556_1 >= PLSQL_NON_RESERVED_PIVOT && LA556_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA556_1 == PLSQL_RESERVED_LOCK || LA556_1 == SQL92_RESERVED_ALL || (LA556_1 >= SQL92_RESERVED_CURRENT && LA556_1 <= SQL92_RESERVED_CURSOR) || LA556_1 == SQL92_RESERVED_DELETE || (LA556_1 >= SQL92_RESERVED_EXCEPTION && LA556_1 <= SQL92_RESERVED_FETCH) || LA556_1 == SQL92_RESERVED_PRIOR || LA556_1 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"constraint")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"constraints"))) )
                	        {
                	            alt556 = 2;
                	        }
                	        else
                	        {
                	            // The second token fits neither form, for example SET CONSTRAINTS
                	            // followed by a semicolon. This reports state 1 of decision 1544.
                	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
                	            NoViableAltException nvae =
                	                new NoViableAltException("", 1544, 1, input);

                	            DebugRecognitionException(nvae);
                	            throw nvae;
                	        }
                	    }
                	    else
                	    {
                	        // The token after SET is not an identifier spelled transaction,
                	        // constraint or constraints. The whole rule fails here before anything
                	        // beyond SET has been consumed, and this reports state 0.
                	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
                	        NoViableAltException nvae =
                	            new NoViableAltException("", 1544, 0, input);

                	        DebugRecognitionException(nvae);
                	        throw nvae;
                	    }
                	}
                	finally { DebugExitDecision(556); }

                	switch (alt556)
                	{
                	    case 1 :
                	        DebugEnterAlt(1);
                	        // Source/Parser/Grammars/PLSQL_ALL_V1.g:262:7: ( transaction_key ( ( read_key ( only_key | write_key ) ) | isolation_key level_key ( ( serializable_key ) | ( read_key committed_key ) ) | ( use_key rollback_key segment_key rollback_segment_name ) )? ( name_key quoted_string )? )
                	        {
                	        	DebugLocation(262, 7);
                	        	PushFollow(Follow._transaction_key_in_set_transaction_AND_constraint_command35840);
                	        	// From here on the transaction branch takes the TRANSACTION
                	        	// keyword, then at most one of the three options (read mode,
                	        	// isolation level, rollback segment), then an optional NAME
                	        	// clause, in that fixed order.
                	        	transaction_key();
                	        	PopFollow();
                	        	if (state.failed) return;


                	        	DebugLocation(265, 9);
                	        	 // 4 means that none of the three options is present. This
                	        	 // decision never throws. If no branch below assigns 1 to 3, the
                	        	 // switch has no case 4, so the options are skipped without
                	        	 // consuming tokens and the NAME check runs next.
                	        	 int alt549 = 4;
                	        	try { DebugEnterSubRule(549);
                	        	try
                	        	{
                	        	    int LA549_0 = input.LA(1);

                	        	    // "name" is accepted here, but every deeper test leaves it
                	        	    // out. A NAME clause therefore never selects alternatives 1 to
                	        	    // 3 and is picked up by decision 551 instead.
                	        	    if ( (LA549_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"isolation")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"use")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"name")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"read"))) )
                	        	    {
                	        	        int LA549_1 = input.LA(2);

                	        	        if ( (LA549_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"isolation")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"use")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"read"))) )
                	        	        {
                	        	            int LA549_2 = input.LA(3);

                	        	            // Example ISOLATION LEVEL SERIALIZABLE: the first
                	        	            // three tokens are identifiers, so LA(4) decides how
                	        	            // to continue. Example READ ONLY NAME: READ, ONLY and
                	        	            // NAME are all identifiers, so this branch is entered
                	        	            // as well.
                	        	            if ( (LA549_2 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"isolation")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"use")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"read"))) )
                	        	            {
                	        	                int LA549_3 = input.LA(4);

                	        	                // A fourth token of type 16, 18 or
                	        	                // NATIONAL_CHAR_STRING_LIT, with the first token
                	        	                // reading "read", picks the read option. This covers
                	        	                // READ ONLY or READ WRITE followed by NAME and such
                	        	                // a token.
                	        	                if ( (LA549_3 == 16 || LA549_3 == 18 || LA549_3 == NATIONAL_CHAR_STRING_LIT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"read")) )
                	        	                {
                	        	                    alt549 = 1;
                	        	                }
                	        	                else if ( (LA549_3 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"isolation")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"use"))) )
                	        	                {
                	        	                    int LA549_4 = input.LA(5);

                	        	                    // Any other spelling, including "read", assigns
                	        	                    // nothing here, so alt549 stays 4 and the options
                	        	                    // are skipped.
                	        	                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"isolation")) )
                	        	                    {
                	        	                        alt549 = 2;
                	        	                    }
                	        	                    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"use")) )
                	        	                    {
                	        	                        alt549 = 3;
                	        	                    }
                	        	                }
                	        	                else if ( (LA549_3 == -1 || LA549_3 == SEMICOLON || LA549_3 == SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"isolation")) )
                	        	                {
                	        	                    alt549 = 2;
                	        	                }
                	        	                else if ( (LA549_3 == 24 || LA549_3 == 45 || (LA549_3 >= PLSQL_NON_RESERVED_PIVOT && LA549_3 <= PLSQL_NON_RESERVED_UNPIVOT) || LA549_3 == PLSQL_RESERVED_LOCK || (LA549_3 >= SQL92_RESERVED_CURRENT && LA549_3 <= SQL92_RESERVED_CURSOR) || LA549_3 == SQL92_RESERVED_DELETE || (LA549_3 >= SQL92_RESERVED_EXCEPTION && LA549_3 <= SQL92_RESERVED_FETCH) || LA549_3 == SQL92_RESERVED_PRIOR || LA549_3 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"use")) )
                	        	                {
                	        	                    alt549 = 3;
                	        	                }
                	        	            }
                	        	            else if ( (LA549_2 == -1 || LA549_2 == SEMICOLON || LA549_2 == SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"read")) )
                	        	            {
                	        	                alt549 = 1;
                	        	            }
                	        	        }
                	        	    }
                	        	}
                	        	finally { DebugExitDecision(549); }

                	        	switch (alt549)
                	        	{
                	        	    case 1 :
                	        	        DebugEnterAlt(1);
                	        	        // Source/Parser/Grammars/PLSQL_ALL_V1.g:266:13: read_key ( only_key | write_key )
                	        	        {
                	        	        	DebugLocation(266, 13);
                	        	        	PushFollow(Follow._read_key_in_set_transaction_AND_constraint_command35852);
                	        	        	// READ is consumed first, and only then does decision
                	        	        	// 545 choose between ONLY and WRITE.
                	        	        	read_key();
                	        	        	PopFollow();
                	        	        	if (state.failed) return;


                	        	        	DebugLocation(266, 22);
                	        	        	 int alt545 = 2;
                	        	        	try { DebugEnterSubRule(545);
                	        	        	try
                	        	        	{
                	        	        	    int LA545_0 = input.LA(1);

                	        	        	    // Any identifier passes the type test, and then the
                	        	        	    // text of LT(1) decides: "only" gives 1, "write"
                	        	        	    // gives 2. Any other identifier throws with state 1,
                	        	        	    // and a token that is not an identifier throws with
                	        	        	    // state 0.
                	        	        	    if ( (LA545_0 == REGULAR_ID) )
                	        	        	    {
                	        	        	        int LA545_1 = input.LA(2);

                	        	        	        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"only")) )
                	        	        	        {
                	        	        	            alt545 = 1;
                	        	        	        }
                	        	        	        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"write")) )
                	        	        	        {
                	        	        	            alt545 = 2;
                	        	        	        }
                	        	        	        else
                	        	        	        {
                	        	        	            // This covers READ followed by an identifier other
                	        	        	            // than ONLY or WRITE. The error belongs to decision
                	        	        	            // 1536.
                	        	        	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
                	        	        	            NoViableAltException nvae =
                	        	        	                new NoViableAltException("", 1536, 1, input);

                	        	        	            DebugRecognitionException(nvae);
                	        	        	            throw nvae;
                	        	        	        }
                	        	        	    }
                	        	        	    else
                	        	        	    {
                	        	        	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
                	        	        	        NoViableAltException nvae =
                	        	        	            new NoViableAltException("", 1536, 0, input);

                	        	        	        DebugRecognitionException(nvae);
                	        	        	        throw nvae;
                	        	        	    }
                	        	        	}
                	        	        	finally { DebugExitDecision(545); }

                	        	        	// Each case consumes exactly one keyword token. This
                	        	        	// completes the READ ONLY or READ WRITE option.
                	        	        	switch (alt545)
                	        	        	{
                	        	        	    case 1 :
                	        	        	        DebugEnterAlt(1);
                	        	        	        // Source/Parser/Grammars/PLSQL_ALL_V1.g:266:24: only_key
                	        	        	        {
                	        	        	        	DebugLocation(266, 24);
                	        	        	        	PushFollow(Follow._only_key_in_set_transaction_AND_constraint_command35855);
                	        	        	        	only_key();
                	        	        	        	PopFollow();
                	        	        	        	if (state.failed) return;


                	        	        	        }
                	        	        	        break;
                	        	        	    case 2:
                	        	        	        DebugEnterAlt(2);
                	        	        	        // Source/Parser/Grammars/PLSQL_ALL_V1.g:266:35: write_key
                	        	        	        {
                	        	        	        	DebugLocation(266, 35);
                	        	        	        	PushFollow(Follow._write_key_in_set_transaction_AND_constraint_command35857);
                	        	        	        	write_key();
                	        	        	        	PopFollow();
                	        	        	        	if (state.failed) return;


                	        	        	        }
                	        	        	        break;

                	        	        	}
                	        	        	}
                	        	        	finally { DebugExitSubRule(545); }

                	        	        }
                	        	        break;
                	        	    case 2 :
                	        	        DebugEnterAlt(2);
                	        	        // Source/Parser/Grammars/PLSQL_ALL_V1.g:269:13: isolation_key level_key ( ( serializable_key ) | ( read_key committed_key ) )
                	        	        {
                	        	        	DebugLocation(269, 13);
                	        	        	PushFollow(Follow._isolation_key_in_set_transaction_AND_constraint_command35869);
                	        	        	// ISOLATION and LEVEL are consumed in sequence, with a
                	        	        	// failure check after each, before decision 547 picks
                	        	        	// the isolation mode.
                	        	        	isolation_key();
                	        	        	PopFollow();
                	        	        	if (state.failed) return;


                	        	        	DebugLocation(269, 26);
                	        	        	PushFollow(Follow._level_key_in_set_transaction_AND_constraint_command35871);
                	        	        	level_key();
                	        	        	PopFollow();
                	        	        	if (state.failed) return;


                	        	        	DebugLocation(269, 36);
                	        	        	 // Decision 547 chooses between the one-token
                	        	        	 // SERIALIZABLE and the two-token READ COMMITTED. It
                	        	        	 // looks ahead up to three tokens but checks text only
                	        	        	 // for the second alternative.
                	        	        	 int alt547 = 2;
                	        	        	try { DebugEnterSubRule(547);
                	        	        	try
                	        	        	{
                	        	        	    int LA547_0 = input.LA(1);

                	        	        	    if ( (LA547_0 == REGULAR_ID) )
                	        	        	    {
                	        	        	        int LA547_1 = input.LA(2);

                	        	        	        if ( (LA547_1 == REGULAR_ID) )
                	        	        	        {
                	        	        	            int LA547_3 = input.LA(3);

                	        	        	            // Alternative 1 is chosen here from token types
                	        	        	            // alone, and the text of the first token is not
                	        	        	            // compared. For example, SERIALIZABLE NAME followed
                	        	        	            // by a token of type 16, 18 or
                	        	        	            // NATIONAL_CHAR_STRING_LIT picks 1.
                	        	        	            if ( (LA547_3 == 16 || LA547_3 == 18 || LA547_3 == NATIONAL_CHAR_STRING_LIT) )
                	        	        	            {
                	        	        	                alt547 = 1;
                	        	        	            }
                	        	        	            else if ( (LA547_3 == -1 || LA547_3 == REGULAR_ID || LA547_3 == SEMICOLON || LA547_3 == SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"read")) )
                	        	        	            {
                	        	        	                alt547 = 2;
                	        	        	            }
                	        	        	            else
                	        	        	            {
                	        	        	                // Two identifiers followed by a token that fits
                	        	        	                // neither mode, for example, end with state 2 of
                	        	        	                // decision 1537.
                	        	        	                if ( state.backtracking > 0 ) {state.failed = true; return ;}
                	        	        	                NoViableAltException nvae =
                	        	        	                    new NoViableAltException("", 1537, 2, input);

                	        	        	                DebugRecognitionException(nvae);
                	        	        	                throw nvae;
                	        	        	            }
                	        	        	        }
                	        	        	        else if ( (LA547_1 == -1 || LA547_1 == SEMICOLON || LA547_1 == SOLIDUS) )
                	        	        	        {
                	        	        	            alt547 = 1;
                	        	        	        }
                	        	        	        else
                	        	        	        {
                	        	        	            // An identifier followed by a token that is not an
                	        	        	            // identifier, end of input, semicolon or solidus
                	        	        	            // gives state 1 of decision 1537.
                	        	        	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
                	        	        	            NoViableAltException nvae =
                	        	        	                new NoViableAltException("", 1537, 1, input);

                	        	        	            DebugRecognitionException(nvae);
                	        	        	            throw nvae;
                	        	        	        }
                	        	        	    }
                	        	        	    else
                	        	        	    {
                	        	        	        // This branch is reached when the token after
                	        	        	        // ISOLATION LEVEL is not an identifier at all.
                	        	        	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
                	        	        	        NoViableAltException nvae =
                	        	        	            new NoViableAltException("", 1537, 0, input);

                	        	        	        DebugRecognitionException(nvae);
                	        	        	        throw nvae;
                	        	        	    }
                	        	        	}
                	        	        	finally { DebugExitDecision(547); }

                	        	        	switch (alt547)
                	        	        	{
                	        	        	    case 1 :
                	        	        	        DebugEnterAlt(1);
                	        	        	        // Source/Parser/Grammars/PLSQL_ALL_V1.g:269:22: ( serializable_key )
                	        	        	        {
                	        	        	        	DebugLocation(269, 22);
                	        	        	        	// Source/Parser/Grammars/PLSQL_ALL_V1.g:269:22: ( serializable_key )
                	        	        	        	DebugEnterAlt(1);
                	        	        	        	// Source/Parser/Grammars/PLSQL_ALL_V1.g:269:24: serializable_key
                	        	        	        	{
                	        	        	        		DebugLocation(269, 24);
                	        	        	        		PushFollow(Follow._serializable_key_in_set_transaction_AND_constraint_command35874);
                	        	        	        		// SERIALIZABLE is a single keyword, so this
                	        	        	        		// alternative consumes one token.
                	        	        	        		serializable_key();
                	        	        	        		PopFollow();
                	        	        	        		if (state.failed) return;


                	        	        	        	}


                	        	        	        }
                	        	        	        break;
                	        	        	    case 2:
                	        	        	        DebugEnterAlt(2);
                	        	        	        // Source/Parser/Grammars/PLSQL_ALL_V1.g:269:44: ( read_key committed_key )
                	        	        	        {
                	        	        	        	DebugLocation(269, 44);
                	        	        	        	// Source/Parser/Grammars/PLSQL_ALL_V1.g:269:44: ( read_key committed_key )
                	        	        	        	DebugEnterAlt(1);
                	        	        	        	// Source/Parser/Grammars/PLSQL_ALL_V1.g:269:46: read_key committed_key
                	        	        	        	{
                	        	        	        		DebugLocation(269, 46);
                	        	        	        		PushFollow(Follow._read_key_in_set_transaction_AND_constraint_command35876);
                	        	        	        		// READ and COMMITTED are consumed in that order. If
                	        	        	        		// either fails while backtracking, the rule returns
                	        	        	        		// before the NAME check.
                	        	        	        		read_key();
                	        	        	        		PopFollow();
                	        	        	        		if (state.failed) return;


                	        	        	        		DebugLocation(269, 55);
                	        	        	        		PushFollow(Follow._committed_key_in_set_transaction_AND_constraint_command35878);
                	        	        	        		committed_key();
                	        	        	        		PopFollow();
                	        	        	        		if (state.failed) return;


                	        	        	        	}


                	        	        	        }
                	        	        	        break;

                	        	        	}
                	        	        	}
                	        	        	finally { DebugExitSubRule(547); }

                	        	        }
                	        	        break;
                	        	    case 3 :
                	        	        DebugEnterAlt(3);
                	        	        // Source/Parser/Grammars/PLSQL_ALL_V1.g:272:13: ( use_key rollback_key segment_key rollback_segment_name )
                	        	        {
                	        	        	DebugLocation(272, 13);
                	        	        	// Source/Parser/Grammars/PLSQL_ALL_V1.g:272:13: ( use_key rollback_key segment_key rollback_segment_name )
                	        	        	DebugEnterAlt(1);
                	        	        	// Source/Parser/Grammars/PLSQL_ALL_V1.g:272:15: use_key rollback_key segment_key rollback_segment_name
                	        	        	{
                	        	        		DebugLocation(272, 15);
                	        	        		PushFollow(Follow._use_key_in_set_transaction_AND_constraint_command35890);
                	        	        		// USE, ROLLBACK and SEGMENT must appear in this
                	        	        		// exact order, followed by the segment name. Each of
                	        	        		// the four calls is followed by its own failure
                	        	        		// check, so a partial match stops at the first part
                	        	        		// that does not fit.
                	        	        		use_key();
                	        	        		PopFollow();
                	        	        		if (state.failed) return;


                	        	        		DebugLocation(272, 23);
                	        	        		PushFollow(Follow._rollback_key_in_set_transaction_AND_constraint_command35892);
                	        	        		rollback_key();
                	        	        		PopFollow();
                	        	        		if (state.failed) return;


                	        	        		DebugLocation(272, 32);
                	        	        		PushFollow(Follow._segment_key_in_set_transaction_AND_constraint_command35894);
                	        	        		segment_key();
                	        	        		PopFollow();
                	        	        		if (state.failed) return;


                	        	        		DebugLocation(272, 40);
                	        	        		PushFollow(Follow._rollback_segment_name_in_set_transaction_AND_constraint_command35896);
                	        	        		// The segment name is parsed by
                	        	        		// rollback_segment_name. Decision 549 already let it
                	        	        		// start with an identifier or one of the keyword
                	        	        		// types listed there.
                	        	        		rollback_segment_name();
                	        	        		PopFollow();
                	        	        		if (state.failed) return;


                	        	        	}


                	        	        }
                	        	        break;

                	        	}
                	        	}
                	        	finally { DebugExitSubRule(549); }


                	        	DebugLocation(275, 9);
                	        	 // Decision 551 makes the NAME clause optional. alt551 stays 2,
                	        	 // meaning absent, unless the next token qualifies.
                	        	 int alt551 = 2;
                	        	try { DebugEnterSubRule(551);
                	        	try
                	        	{
                	        	    int LA551_0 = input.LA(1);

                	        	    // Only the first token is tested: its type must be REGULAR_ID
                	        	    // and its text must be "name". For example, SET TRANSACTION
                	        	    // READ ONLY NAME 'tx1' reaches this point with LT(1) = NAME
                	        	    // and picks 1. What follows NAME is checked only by the
                	        	    // quoted_string call.
                	        	    if ( (LA551_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"name"))) )
                	        	    {
                	        	        alt551 = 1;
                	        	    }
                	        	}
                	        	finally { DebugExitDecision(551); }

                	        	switch (alt551)
                	        	{
                	        	    case 1 :
                	        	        DebugEnterAlt(1);
                	        	        // Source/Parser/Grammars/PLSQL_ALL_V1.g:275:11: ( name_key quoted_string )=> name_key quoted_string
                	        	        {
                	        	        	DebugLocation(275, 42);
                	        	        	PushFollow(Follow._name_key_in_set_transaction_AND_constraint_command35914);
                	        	        	// NAME must be directly followed by the quoted string.
                	        	        	// A failure in either call returns at once when
                	        	        	// backtracking.
                	        	        	name_key();
                	        	        	PopFollow();
                	        	        	if (state.failed) return;


                	        	        	DebugLocation(276, 11);
                	        	        	PushFollow(Follow._quoted_string_in_set_transaction_AND_constraint_command35916);
                	        	        	quoted_string();
                	        	        	PopFollow();
                	        	        	if (state.failed) return;


                	        	        }
                	        	        break;

                	        	}
                	        	}
                	        	finally { DebugExitSubRule(551); }


                	        }
                	        break;
                	    case 2 :
                	        DebugEnterAlt(2);
                	        // Source/Parser/Grammars/PLSQL_ALL_V1.g:279:7: ( ( constraint_key | constraints_key ) ( all_key | constraint_name ( COMMA constraint_name )* ) ( immediate_key | deferred_key ) )
                	        {
                	        	DebugLocation(279, 7);
                	        	// Source/Parser/Grammars/PLSQL_ALL_V1.g:279:7: ( ( constraint_key | constraints_key ) ( all_key | constraint_name ( COMMA constraint_name )* ) ( immediate_key | deferred_key ) )
                	        	DebugEnterAlt(1);
                	        	// Source/Parser/Grammars/PLSQL_ALL_V1.g:279:9: ( constraint_key | constraints_key ) ( all_key | constraint_name ( COMMA constraint_name )* ) ( immediate_key | deferred_key )
                	        	{
                	        		DebugLocation(279, 9);
                	        		// Source/Parser/Grammars/PLSQL_ALL_V1.g:279:9: ( constraint_key | constraints_key )
                	        		int alt552 = 2;
                	        		try { DebugEnterSubRule(552);
                	        		try
                	        		{
                	        		    int LA552_0 = input.LA(1);

                	        		    // The identifier must read "constraint" or "constraints"
                	        		    // in any letter case. Decision 556 has already ensured
                	        		    // this, so this check repeats it for the tokens that
                	        		    // remain.
                	        		    if ( (LA552_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"constraint")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"constraints"))) )
                	        		    {
                	        		        int LA552_1 = input.LA(2);

                	        		        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"constraint")) )
                	        		        {
                	        		            alt552 = 1;
                	        		        }
                	        		        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"constraints")) )
                	        		        {
                	        		            alt552 = 2;
                	        		        }
                	        		        else
                	        		        {
                	        		            if ( state.backtracking > 0 ) {state.failed = true; return ;}
                	        		            NoViableAltException nvae =
                	        		                new NoViableAltException("", 1540, 1, input);

                	        		            DebugRecognitionException(nvae);
                	        		            throw nvae;
                	        		        }
                	        		    }
                	        		    else
                	        		    {
                	        		        if ( state.backtracking > 0 ) {state.failed = true; return ;}
                	        		        NoViableAltException nvae =
                	        		            new NoViableAltException("", 1540, 0, input);

                	        		        DebugRecognitionException(nvae);
                	        		        throw nvae;
                	        		    }
                	        		}
                	        		finally { DebugExitDecision(552); }

                	        		// Each case consumes the one keyword spelling chosen above.
                	        		// Next comes either ALL or a list of constraint names.
                	        		switch (alt552)
                	        		{
                	        		    case 1 :
                	        		        DebugEnterAlt(1);
                	        		        // Source/Parser/Grammars/PLSQL_ALL_V1.g:279:10: constraint_key
                	        		        {
                	        		        	DebugLocation(279, 10);
                	        		        	PushFollow(Follow._constraint_key_in_set_transaction_AND_constraint_command35925);
                	        		        	constraint_key();
                	        		        	PopFollow();
                	        		        	if (state.failed) return;


                	        		        }
                	        		        break;
                	        		    case 2:
                	        		        DebugEnterAlt(2);
                	        		        // Source/Parser/Grammars/PLSQL_ALL_V1.g:279:28: constraints_key
                	        		        {
                	        		        	DebugLocation(279, 28);
                	        		        	PushFollow(Follow._constraints_key_in_set_transaction_AND_constraint_command35929);
                	        		        	constraints_key();
                	        		        	PopFollow();
                	        		        	if (state.failed) return;


                	        		        }
                	        		        break;

                	        		}
                	        		}
                	        		finally { DebugExitSubRule(552); }


                	        		DebugLocation(280, 9);
                	        		 // Decision 554 chooses between the keyword ALL and a
                	        		 // comma-separated list of constraint names. It uses the type
                	        		 // of a single token, with no text tests.
                	        		 int alt554 = 2;
                	        		try { DebugEnterSubRule(554);
                	        		try
                	        		{
                	        		    int LA554_0 = input.LA(1);

                	        		    // ALL is lexed as the reserved token SQL92_RESERVED_ALL,
                	        		    // so it is recognised by type alone. For example, SET
                	        		    // CONSTRAINTS ALL IMMEDIATE picks 1.
                	        		    if ( (LA554_0 == SQL92_RESERVED_ALL) )
                	        		    {
                	        		        alt554 = 1;
                	        		    }
                	        		    else if ( (LA554_0 == 24 || LA554_0 == 45 || (LA554_0 >= PLSQL_NON_RESERVED_PIVOT && LA554_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA554_0 == PLSQL_RESERVED_LOCK || LA554_0 == REGULAR_ID || (LA554_0 >= SQL92_RESERVED_CURRENT && LA554_0 <= SQL92_RESERVED_CURSOR) || LA554_0 == SQL92_RESERVED_DELETE || (LA554_0 >= SQL92_RESERVED_EXCEPTION && LA554_0 <= SQL92_RESERVED_FETCH) || LA554_0 == SQL92_RESERVED_PRIOR || LA554_0 == SQL92_RESERVED_TRUE) )
                	        		    {
                	        		        alt554 = 2;
                	        		    }
                	        		    else
                	        		    {
                	        		        // The token after CONSTRAINT or CONSTRAINTS can start
                	        		        // neither ALL nor a name, for example a semicolon.
                	        		        // This throws with state 0 of decision 1542.
                	        		        if ( state.backtracking > 0 ) {state.failed = true; return ;}
                	        		        NoViableAltException nvae =
                	        		            new NoViableAltException("", 1542, 0, input);

                	        		        DebugRecognitionException(nvae);
                	        		        throw nvae;
                	        		    }
                	        		}
                	        		finally { DebugExitDecision(554); }

                	        		switch (alt554)
                	        		{
                	        		    case 1 :
                	        		        DebugEnterAlt(1);
                	        		        // Source/Parser/Grammars/PLSQL_ALL_V1.g:280:10: all_key
                	        		        {
                	        		        	DebugLocation(280, 10);
                	        		        	PushFollow(Follow._all_key_in_set_transaction_AND_constraint_command35943);
                	        		        	all_key();
                	        		        	PopFollow();
                	        		        	if (state.failed) return;


                	        		        }
                	        		        break;
                	        		    case 2:
                	        		        DebugEnterAlt(2);
                	        		        // Source/Parser/Grammars/PLSQL_ALL_V1.g:281:11: constraint_name ( COMMA constraint_name )*
                	        		        {
                	        		        	DebugLocation(281, 11);
                	        		        	PushFollow(Follow._constraint_name_in_set_transaction_AND_constraint_command35947);
                	        		        	// The first name is required. The loop below then
                	        		        	// takes any number of further names, each introduced
                	        		        	// by a comma.
                	        		        	constraint_name();
                	        		        	PopFollow();
                	        		        	if (state.failed) return;


                	        		        	DebugLocation(282, 11);
                	        		        	// Source/Parser/Grammars/PLSQL_ALL_V1.g:282:11: ( COMMA constraint_name )*
                	        		        	try { DebugEnterSubRule(553);
                	        		        	// more553 keeps the loop running. Each pass either
                	        		        	// consumes one comma and name pair or clears the
                	        		        	// flag and stops.
                	        		        	bool more553 = true;
                	        		        	while (more553)
                	        		        	{
                	        		        	    // alt553 defaults to 2, and the switch's default
                	        		        	    // case turns that into the end of the loop. Only a
                	        		        	    // COMMA sets it to 1.
                	        		        	    int alt553 = 2;
                	        		        	    try
                	        		        	    {
                	        		        	        int LA553_0 = input.LA(1);

                	        		        	        // Example c1, c2 IMMEDIATE: after c1 the next token
                	        		        	        // is a COMMA, so the loop continues; after c2 the
                	        		        	        // next token is IMMEDIATE, so the loop stops. A
                	        		        	        // trailing comma makes constraint_name run on
                	        		        	        // whatever token follows it.
                	        		        	        if ( (LA553_0 == COMMA) )
                	        		        	        {
                	        		        	            alt553 = 1;
                	        		        	        }
                	        		        	    }
                	        		        	    finally
                	        		        	    {
                	        		        	    	DebugExitDecision(553);
                	        		        	    }

                	        		        	    switch (alt553)
                	        		        		{
                	        		        			case 1 :
                	        		        				DebugEnterAlt(1);
                	        		        				// Source/Parser/Grammars/PLSQL_ALL_V1.g:282:13: COMMA constraint_name
                	        		        				{
                	        		        					DebugLocation(282, 13);
                	        		        					// Match consumes the expected COMMA. The
                	        		        					// state.failed check on the same line stops the rule
                	        		        					// if the match failed while backtracking.
                	        		        					Match(input,COMMA,Follow._COMMA_in_set_transaction_AND_constraint_command35950); if (state.failed) return;

                	        		        					DebugLocation(282, 19);
                	        		        					PushFollow(Follow._constraint_name_in_set_transaction_AND_constraint_command35952);
                	        		        					constraint_name();
                	        		        					PopFollow();
                	        		        					if (state.failed) return;


                	        		        				}
                	        		        				break;

                	        		        			default:
                	        		        				// Any token other than a comma ends the name list
                	        		        				// without consuming it, and leaves that token for
                	        		        				// the IMMEDIATE or DEFERRED decision.
                	        		        				more553 = false;
                	        		        				break;
                	        		        	    }
                	        		        	}

                	        		        	}
                	        		        	finally { DebugExitSubRule(553); }


                	        		        }
                	        		        break;

                	        		}
                	        		}
                	        		finally { DebugExitSubRule(554); }


                	        		DebugLocation(284, 9);
                	        		 // Decision 555 requires a mode after the constraint list.
                	        		 // Unlike the transaction options, this choice is not
                	        		 // optional.
                	        		 int alt555 = 2;
                	        		try { DebugEnterSubRule(555);
                	        		try
                	        		{
                	        		    int LA555_0 = input.LA(1);

                	        		    // The next token must be an identifier reading "immediate"
                	        		    // or "deferred" in any letter case. The text of LT(1) then
                	        		    // selects the alternative.
                	        		    if ( (LA555_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"immediate")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"deferred"))) )
                	        		    {
                	        		        int LA555_1 = input.LA(2);

                	        		        // IMMEDIATE gives 1 and DEFERRED gives 2. For example,
                	        		        // SET CONSTRAINTS ALL DEFERRED ends with alt555 = 2.
                	        		        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"immediate")) )
                	        		        {
                	        		            alt555 = 1;
                	        		        }
                	        		        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"deferred")) )
                	        		        {
                	        		            alt555 = 2;
                	        		        }
                	        		        else
                	        		        {
                	        		            if ( state.backtracking > 0 ) {state.failed = true; return ;}
                	        		            NoViableAltException nvae =
                	        		                new NoViableAltException("", 1543, 1, input);

                	        		            DebugRecognitionException(nvae);
                	        		            throw nvae;
                	        		        }
                	        		    }
                	        		    else
                	        		    {
                	        		        // This branch is reached, for example, when the
                	        		        // statement ends right after the constraint list with
                	        		        // no mode. It throws with state 0 of decision 1543.
                	        		        if ( state.backtracking > 0 ) {state.failed = true; return ;}
                	        		        NoViableAltException nvae =
                	        		            new NoViableAltException("", 1543, 0, input);

                	        		        DebugRecognitionException(nvae);
                	        		        throw nvae;
                	        		    }
                	        		}
                	        		finally { DebugExitDecision(555); }

                	        		// Each case consumes a single keyword, which completes the
                	        		// constraint form of the statement.
                	        		switch (alt555)
                	        		{
                	        		    case 1 :
                	        		        DebugEnterAlt(1);
                	        		        // Source/Parser/Grammars/PLSQL_ALL_V1.g:285:11: immediate_key
                	        		        {
                	        		        	DebugLocation(285, 11);
                	        		        	PushFollow(Follow._immediate_key_in_set_transaction_AND_constraint_command35967);
                	        		        	immediate_key();
                	        		        	PopFollow();
                	        		        	if (state.failed) return;


                	        		        }
                	        		        break;
                	        		    case 2:
                	        		        DebugEnterAlt(2);
                	        		        // Source/Parser/Grammars/PLSQL_ALL_V1.g:286:11: deferred_key
                	        		        {
                	        		        	DebugLocation(286, 11);
                	        		        	PushFollow(Follow._deferred_key_in_set_transaction_AND_constraint_command35969);
                	        		        	deferred_key();
                	        		        	PopFollow();
                	        		        	if (state.failed) return;


                	        		        }
                	        		        break;

                	        		}
                	        		}
                	        		finally { DebugExitSubRule(555); }


                	        	}

                	        }
                	        // Both branches of decision 556 end here. Whatever follows, such as
                	        // the semicolon, is left in the input for the caller.
                	        break;

                	}
                	}
                	finally { DebugExitSubRule(556); }


                }

            }
            catch (RecognitionException re)
            {
                // Errors from any decision or sub-rule in this rule arrive here when not
                // backtracking. After Recover skips to a token in the follow set, the rule returns
                // normally, so the caller carries on with the rest of the source.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
            	// This runs on every exit path, whether a normal return, an early return on
            	// state.failed or the end of recovery, so the trace and rule bookkeeping are
            	// always closed for index 717.
            	TraceOut("set_transaction_AND_constraint_command", 717);
                LeaveRule("set_transaction_AND_constraint_command", 717);
            }
            }
            finally { DebugExitRule(GrammarFileName, "set_transaction_AND_constraint_command"); }
            // As with the predicate rule, nothing is returned. The result is only the tokens
            // consumed and the state.failed flag.
            return ;
    	}
    }
}
