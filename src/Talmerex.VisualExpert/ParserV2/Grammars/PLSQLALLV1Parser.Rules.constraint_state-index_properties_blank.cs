/*
 * Recognizes the state options that may follow a table constraint, and the USING INDEX clause that
 * can appear among them, as part of an Antlr.Runtime recursive-descent parser for PL/SQL.
 * constraint_state loops over one or more options and sends each one to a keyword rule, to
 * using_index_clause or to exceptions_clause. using_index_clause then chooses among an index name,
 * a parenthesized CREATE INDEX statement and index_properties_blank, which itself picks between
 * INDEXTYPE IS and a general property list. All three rules share the parser's token stream and
 * backtracking state: while backtracking, a failure sets state.failed and returns early, and link
 * and scope actions are skipped. Outside backtracking, syntax errors are reported and recovered
 * from inside each rule, so the caller keeps parsing.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;


namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class PLSQLALLV1Parser : BaseParser
    {
        // $ANTLR start "constraint_state"
        [GrammarRule("constraint_state")]
        private void constraint_state()
        {
            // Paired with LeaveRule in the finally block, so the rule is exited with the same name
            // and number even when an error is caught or a failed speculative match returns early.
            EnterRule("constraint_state", 454);

            try
            {
            	// Counts the options consumed so far. The loop demands at least one, so finding no
            	// option while the count is still zero raises an early-exit error.
            	int cnt196 = 0;

            	while (true)
            	{
            		// Alternative 8 means no option starts here. Each case below overwrites it
            		// only when the next tokens begin one of options 1 to 7.
            		int alt196 = 8;
            		switch (input.LA(1))
            		{
            		// NOT starts an option only when an identifier follows it, as in NOT
            		// DEFERRABLE. NOT followed by anything else, such as NOT NULL, leaves
            		// alternative 8, which ends the loop and leaves those tokens to the caller.
            		case SQL92_RESERVED_NOT:
            			{
            			int LA196_1 = input.LA(2);

            			if ((LA196_1 == REGULAR_ID))
            			{
            				alt196 = 1;
            			}

            			}
            			break;
            		// Most options are plain identifiers, so the choice depends on the current
            		// token's text, compared without regard to case. The tests run in order:
            		// INITIALLY counts only when another identifier follows it, and EXCEPTIONS
            		// only when INTO follows. Any other identifier stops the loop, and so does
            		// INITIALLY followed by something else. In ENABLE VALIDATE, ENABLE fails the
            		// INITIALLY text test and so picks option 5.
            		case REGULAR_ID:
            			{
            			int LA196_17 = input.LA(2);

            			if (LA196_17 == REGULAR_ID && ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "initially"))))
            			{
            			    alt196 = 2;
            			}
            			else if (LA196_17 == SQL92_RESERVED_INTO && ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "exceptions"))))
            			{
            			    alt196 = 7;
            			}
            			else if (((Extensions.equalsIgnoreCase(input.LT(1).getText(), "deferrable"))))
            			{
            			    alt196 = 1;
            			}
            			else if (((Extensions.equalsIgnoreCase(input.LT(1).getText(), "norely") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "rely"))))
            			{
            			    alt196 = 3;
            			}
            			else if (((Extensions.equalsIgnoreCase(input.LT(1).getText(), "disable") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "enable"))))
            			{
            			    alt196 = 5;
            			}
            			else if (((Extensions.equalsIgnoreCase(input.LT(1).getText(), "validate") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "novalidate"))))
            			{
            			    alt196 = 6;
            			}

            			}
            			break;
            		// USING is the only token that opens the index clause, which option 4 handles.
            		case PLSQL_NON_RESERVED_USING:
            			{
            			alt196 = 4;
            			}
            			break;
            		}

            		// Ends the loop normally once at least one option has been read. Trace: NOT
            		// DEFERRABLE INITIALLY DEFERRED ENABLE followed by a comma runs options 1, 2
            		// and 5 and leaves the count at 3. The comma then gives alternative 8, and the
            		// loop breaks.
            		if (alt196 == 8)
            		{
            			if (cnt196 >= 1)
            				break;

            			// While backtracking, the failure is only flagged and the method returns,
            			// so the calling predicate can give up on this path. Outside backtracking,
            			// the exception below reaches the catch block.
            			if (state.backtracking > 0) {state.failed = true; return;}
            			EarlyExitException eee196 = new EarlyExitException(976, input);
            			throw eee196;
            		}

            		switch (alt196)
            		{
            		case 1:
            			{
            			// The NOT prefix is optional, so this alternative begins either at NOT or
            			// directly at DEFERRABLE.
            			int alt195 = 2;
            			int LA195_0 = input.LA(1);

            			if ((LA195_0 == SQL92_RESERVED_NOT))
            			{
            			    alt195 = 1;
            			}

            			switch (alt195)
            			{
            			case 1:
            				{
            				PushFollow(Follow._not_key_in_constraint_state19089);
            				not_key();
            				PopFollow();
            				// Every sub-rule call is followed by this check, so a failure flagged
            				// while backtracking unwinds through each level without throwing.
            				if (state.failed) return;

            				}
            				break;

            			}
            			// DEFERRABLE is required whether or not NOT came before it.
            			PushFollow(Follow._deferrable_key_in_constraint_state19092);
            			deferrable_key();
            			PopFollow();
            			if (state.failed) return;

            			}
            			break;
            		case 2:
            			{
            			PushFollow(Follow._initially_key_in_constraint_state19096);
            			initially_key();
            			PopFollow();
            			if (state.failed) return;
            			// After INITIALLY, exactly one of IMMEDIATE or DEFERRED must follow. Any
            			// other token raises a no-viable-alternative error, which is thrown when
            			// not backtracking and then reported and recovered in the catch block.
            			int alt197 = 2;
            			int LA197_0 = input.LA(1);

            			if ((LA197_0 == REGULAR_ID) && (((Extensions.equalsIgnoreCase(input.LT(1).getText(), "immediate") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "deferred")))))
            			{
            			    int LA197_1 = input.LA(2);

            			    if (((Extensions.equalsIgnoreCase(input.LT(1).getText(), "immediate"))))
            			    {
            			        alt197 = 1;
            			    }
            			    else if (((Extensions.equalsIgnoreCase(input.LT(1).getText(), "deferred"))))
            			    {
            			        alt197 = 2;
            			    }
            			    else
            			    {
            			        if (state.backtracking > 0) {state.failed = true; return;}
            			        NoViableAltException nvae197_1 =
            			            new NoViableAltException("", 972, 1, input);

            			        throw nvae197_1;
            			    }
            			}
            			else
            			{
            			    if (state.backtracking > 0) {state.failed = true; return;}
            			    NoViableAltException nvae197_0 =
            			        new NoViableAltException("", 972, 0, input);

            			    throw nvae197_0;
            			}

            			switch (alt197)
            			{
            			case 1:
            				{
            				PushFollow(Follow._immediate_key_in_constraint_state19099);
            				immediate_key();
            				PopFollow();
            				if (state.failed) return;

            				}
            				break;
            			case 2:
            				{
            				PushFollow(Follow._deferred_key_in_constraint_state19103);
            				deferred_key();
            				PopFollow();
            				if (state.failed) return;

            				}
            				break;

            			}

            			}
            			break;
            		case 3:
            			{
            			// RELY selects the first branch and NORELY the second, told apart only by
            			// the current token's text.
            			int alt198 = 2;
            			int LA198_0 = input.LA(1);

            			if ((LA198_0 == REGULAR_ID) && (((Extensions.equalsIgnoreCase(input.LT(1).getText(), "norely") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "rely")))))
            			{
            			    int LA198_1 = input.LA(2);

            			    if (((Extensions.equalsIgnoreCase(input.LT(1).getText(), "rely"))))
            			    {
            			        alt198 = 1;
            			    }
            			    else if (((Extensions.equalsIgnoreCase(input.LT(1).getText(), "norely"))))
            			    {
            			        alt198 = 2;
            			    }
            			    else
            			    {
            			        if (state.backtracking > 0) {state.failed = true; return;}
            			        NoViableAltException nvae198_1 =
            			            new NoViableAltException("", 973, 1, input);

            			        throw nvae198_1;
            			    }
            			}
            			else
            			{
            			    if (state.backtracking > 0) {state.failed = true; return;}
            			    NoViableAltException nvae198_0 =
            			        new NoViableAltException("", 973, 0, input);

            			    throw nvae198_0;
            			}

            			switch (alt198)
            			{
            			case 1:
            				{
            				PushFollow(Follow._rely_key_in_constraint_state19109);
            				rely_key();
            				PopFollow();
            				if (state.failed) return;

            				}
            				break;
            			case 2:
            				{
            				PushFollow(Follow._norely_key_in_constraint_state19113);
            				norely_key();
            				PopFollow();
            				if (state.failed) return;

            				}
            				break;

            			}

            			}
            			break;
            		case 4:
            			{
            			// Reads the whole USING INDEX clause as one option, after which the loop
            			// looks for further options.
            			PushFollow(Follow._using_index_clause_in_constraint_state19118);
            			using_index_clause();
            			PopFollow();
            			if (state.failed) return;

            			}
            			break;
            		case 5:
            			{
            			// ENABLE maps to the first branch and DISABLE to the second, compared
            			// without regard to case.
            			int alt199 = 2;
            			int LA199_0 = input.LA(1);

            			if ((LA199_0 == REGULAR_ID) && (((Extensions.equalsIgnoreCase(input.LT(1).getText(), "disable") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "enable")))))
            			{
            			    int LA199_1 = input.LA(2);

            			    if (((Extensions.equalsIgnoreCase(input.LT(1).getText(), "enable"))))
            			    {
            			        alt199 = 1;
            			    }
            			    else if (((Extensions.equalsIgnoreCase(input.LT(1).getText(), "disable"))))
            			    {
            			        alt199 = 2;
            			    }
            			    else
            			    {
            			        if (state.backtracking > 0) {state.failed = true; return;}
            			        NoViableAltException nvae199_1 =
            			            new NoViableAltException("", 974, 1, input);

            			        throw nvae199_1;
            			    }
            			}
            			else
            			{
            			    if (state.backtracking > 0) {state.failed = true; return;}
            			    NoViableAltException nvae199_0 =
            			        new NoViableAltException("", 974, 0, input);

            			    throw nvae199_0;
            			}

            			switch (alt199)
            			{
            			case 1:
            				{
            				PushFollow(Follow._enable_key_in_constraint_state19123);
            				enable_key();
            				PopFollow();
            				if (state.failed) return;

            				}
            				break;
            			case 2:
            				{
            				PushFollow(Follow._disable_key_in_constraint_state19127);
            				disable_key();
            				PopFollow();
            				if (state.failed) return;

            				}
            				break;

            			}

            			}
            			break;
            		case 6:
            			{
            			// Unlike the neighbouring options, this branch checks only that the token
            			// is an identifier before testing its text. An identifier that is neither
            			// VALIDATE nor NOVALIDATE raises a no-viable-alternative error.
            			int alt200 = 2;
            			int LA200_0 = input.LA(1);

            			if ((LA200_0 == REGULAR_ID))
            			{
            			    int LA200_1 = input.LA(2);

            			    if (((Extensions.equalsIgnoreCase(input.LT(1).getText(), "validate"))))
            			    {
            			        alt200 = 1;
            			    }
            			    else if (((Extensions.equalsIgnoreCase(input.LT(1).getText(), "novalidate"))))
            			    {
            			        alt200 = 2;
            			    }
            			    else
            			    {
            			        if (state.backtracking > 0) {state.failed = true; return;}
            			        NoViableAltException nvae200_1 =
            			            new NoViableAltException("", 975, 1, input);

            			        throw nvae200_1;
            			    }
            			}
            			else
            			{
            			    if (state.backtracking > 0) {state.failed = true; return;}
            			    NoViableAltException nvae200_0 =
            			        new NoViableAltException("", 975, 0, input);

            			    throw nvae200_0;
            			}

            			switch (alt200)
            			{
            			case 1:
            				{
            				PushFollow(Follow._validate_key_in_constraint_state19133);
            				validate_key();
            				PopFollow();
            				if (state.failed) return;

            				}
            				break;
            			case 2:
            				{
            				PushFollow(Follow._novalidate_key_in_constraint_state19137);
            				novalidate_key();
            				PopFollow();
            				if (state.failed) return;

            				}
            				break;

            			}

            			}
            			break;
            		case 7:
            			{
            			// Reached only when EXCEPTIONS was followed by INTO in the dispatch above.
            			PushFollow(Follow._exceptions_clause_in_constraint_state19142);
            			exceptions_clause();
            			PopFollow();
            			if (state.failed) return;

            			}
            			break;

            		}
            		// Incremented only after an option is parsed, so the early-exit test sees a
            		// nonzero count from then on.
            		cnt196++;
            	}

            }
            catch (RecognitionException re)
            {
            	// Reports the syntax error and skips input to resynchronize. The method then
            	// returns normally, so an error in one option does not abort the enclosing
            	// constraint.
            	ReportError(re);
            	Recover(input,re);
            }
            finally
            {
                // Runs on every exit path, including the early returns taken while backtracking.
                LeaveRule("constraint_state", 454);
            }
        }
        // $ANTLR end "constraint_state"


        // $ANTLR start "using_index_clause"
        [GrammarRule("using_index_clause")]
        private void using_index_clause()
        {
            // Keeps the index name's return scope so it can be passed to link creation after the
            // match.
            EnterRule("using_index_clause", 455);
            ParserRuleReturnScope<IToken> index_name170 = null;

            try
            {
            	PushFollow(Follow._using_key_in_using_index_clause19155);
            	// USING and then INDEX are matched first. Each call's failure flag is checked so
            	// that a failed speculative match stops here.
            	using_key();
            	PopFollow();
            	if (state.failed) return ;
            	PushFollow(Follow._index_key_in_using_index_clause19157);
            	index_key();
            	PopFollow();
            	if (state.failed) return ;
            	// Alternative 4 is the default and has no case in the switch below. When no form
            	// matches, the clause ends right after USING INDEX.
            	int alt201 = 4;
            	int LA201_0 = input.LA(1);

            	// An INTRODUCER token is taken as the start of an index name only if a trial parse
            	// of the name fragment succeeds.
            	if ((LA201_0 == INTRODUCER) && (EvaluatePredicate(synpred161_PLSQLALLV1_fragment)))
            	{
            	    alt201 = 1;
            	}
            	else if ((LA201_0 == REGULAR_ID))
            	{
            	    int LA201_3 = input.LA(2);

            	    // An identifier spelled like any of these property keywords is always read as
            	    // index properties and never as an index name, because this test comes before
            	    // the name predicate. For example, USING INDEX TABLESPACE users takes
            	    // alternative 3. USING INDEX pk_orders fails this list and goes on to the name
            	    // predicate.
            	    if (((Extensions.equalsIgnoreCase(input.LT(1).getText(), "maxtrans") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "nologging") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "parallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "filesystem_like_logging") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "global") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "monitoring") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "initrans") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "nosort") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "pctused") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "storage") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "usage") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "visible") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "compute") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "id") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "indextype") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "local") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "logging") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "opaque") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "pctfree") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "online") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "sort") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "tablespace") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "reverse") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "invisible") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "noparallel"))))
            	    {
            	        alt201 = 3;
            	    }
            	    else if ((EvaluatePredicate(synpred159_PLSQLALLV1_fragment)))
            	    {
            	        alt201 = 1;
            	    }
            	}
            	else
            	{
            	    switch (LA201_0)
            	    {
            	    // These reserved words can begin an index name, so the same trial parse used
            	    // for INTRODUCER decides whether they do.
            	    case DELIMITED_ID:
            	    case SQL92_RESERVED_EXISTS:
            	    case SQL92_RESERVED_DELETE:
            	    case SQL92_RESERVED_CURSOR:
            	    case SQL92_RESERVED_PRIOR:
            	    case PLSQL_RESERVED_LOCK:
            	    case SQL92_RESERVED_CURRENT:
            	    case SQL92_RESERVED_TRUE:
            	    case SQL92_RESERVED_FALSE:
            	    case SQL92_RESERVED_EXCEPTION:
            	    case PLSQL_NON_RESERVED_PIVOT:
            	    case PLSQL_NON_RESERVED_UNPIVOT:
            	    case SQL92_RESERVED_FETCH:
            	        {
            	        if ((EvaluatePredicate(synpred161_PLSQLALLV1_fragment)))
            	        {
            	            alt201 = 1;
            	        }
            	        }
            	        break;
            	    // A left parenthesis always selects the nested CREATE INDEX form.
            	    case LEFT_PAREN:
            	        {
            	        alt201 = 2;
            	        }
            	        break;
            	    // COMPRESS and NOCOMPRESS are tokens of their own rather than identifiers, so
            	    // they are listed separately to reach the properties form.
            	    case PLSQL_RESERVED_COMPRESS:
            	    case PLSQL_RESERVED_NOCOMPRESS:
            	        {
            	        alt201 = 3;
            	        }
            	        break;
            	    }

            	}

            	switch (alt201)
            	{
            	case 1:
            		{
            		PushFollow(Follow._index_name_in_using_index_clause19169);
            		index_name170 = index_name();
            		PopFollow();
            		if (state.failed) return ;
            		// Links are recorded only when not backtracking, so a speculative pass over
            		// the name never creates links.
            		if ( state.backtracking == 0 ) {CreateLinksForIndexName(index_name170);}

            		}
            		break;
            	case 2:
            		{
            		Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_using_index_clause19175); if (state.failed) return ;
            		// The open and close calls bracket the nested CREATE INDEX so that names
            		// inside it are scoped to the default schema. Both run under the same
            		// backtracking test, so a speculative pass touches neither of them. The scope
            		// is closed before the closing parenthesis is matched.
            		if ( state.backtracking == 0 ) {OpenScopeForDefaultSchema();}
            		PushFollow(Follow._create_index_statement_in_using_index_clause19180);
            		create_index_statement();
            		PopFollow();
            		if (state.failed) return ;
            		if ( state.backtracking == 0 ) {CloseScopeForDefaultSchema();}
            		Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_using_index_clause19186); if (state.failed) return ;

            		}
            		break;
            	case 3:
            		{
            		// Covers both a property keyword and COMPRESS or NOCOMPRESS.
            		// index_properties_blank makes the finer choice between them.
            		PushFollow(Follow._index_properties_blank_in_using_index_clause19190);
            		index_properties_blank();
            		PopFollow();
            		if (state.failed) return ;

            		}
            		break;

            	}

            }
            catch (RecognitionException re)
            {
            	// As in constraint_state, recovery keeps the error local, and the caller continues
            	// after the clause.
            	ReportError(re);
            	Recover(input,re);
            }
            finally
            {
                LeaveRule("using_index_clause", 455);
            }
        }
        // $ANTLR end "using_index_clause"


        // $ANTLR start "index_properties_blank"
        [GrammarRule("index_properties_blank")]
        private void index_properties_blank()
        {
            EnterRule("index_properties_blank", 456);

            try
            {
            	// Alternative 1 is the INDEXTYPE IS form and alternative 2 the general property
            	// list. For an identifier, the next token is needed as well to tell them apart.
            	int alt203 = 2;
            	int LA203_0 = input.LA(1);

            	if ((LA203_0 == REGULAR_ID))
            	{
            	    int LA203_1 = input.LA(2);

            	    // Any identifier followed by IS selects the INDEXTYPE form. The identifier's
            	    // text is not checked here; indextype_key then matches it.
            	    if ((LA203_1 == SQL92_RESERVED_IS))
            	    {
            	        alt203 = 1;
            	    }
            	    else if ((LA203_1 == 6 || LA203_1 == 33 || LA203_1 == UNSIGNED_INTEGER) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "parallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "pctused") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "id") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "initrans") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "pctfree") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "maxtrans"))))
            	    {
            	        // Reached for the numeric properties, as in PCTFREE 10. Token types 6 and
            	        // 33 are accepted in the same position as UNSIGNED_INTEGER.
            	        alt203 = 2;
            	    }
            	    else if ((LA203_1 == -1 || LA203_1 == COMMA || LA203_1 == LEFT_PAREN || LA203_1 == PLSQL_NON_RESERVED_USING || LA203_1 == PLSQL_RESERVED_COMPRESS || LA203_1 == PLSQL_RESERVED_NOCOMPRESS || LA203_1 == REGULAR_ID || LA203_1 == RIGHT_PAREN || LA203_1 == SEMICOLON || LA203_1 == SOLIDUS || LA203_1 == SQL92_RESERVED_AS || LA203_1 == SQL92_RESERVED_CHECK || LA203_1 == SQL92_RESERVED_CREATE || LA203_1 == SQL92_RESERVED_DEFAULT || LA203_1 == SQL92_RESERVED_DROP || LA203_1 == SQL92_RESERVED_FROM || LA203_1 == SQL92_RESERVED_GRANT || (LA203_1 >= SQL92_RESERVED_NOT && LA203_1 <= SQL92_RESERVED_NULL) || LA203_1 == SQL92_RESERVED_UNIQUE))
            	    {
            	        // The identifier is followed by a token that can end or continue a
            	        // property list, such as a comma, a parenthesis, a semicolon or another
            	        // identifier. The properties form is then taken without checking the
            	        // identifier's text; NOSORT followed by a semicolon lands here.
            	        alt203 = 2;
            	    }
            	    else if ((LA203_1 == DELIMITED_ID || LA203_1 == INTRODUCER || (LA203_1 >= PLSQL_NON_RESERVED_PIVOT && LA203_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA203_1 == PLSQL_RESERVED_LOCK || (LA203_1 >= SQL92_RESERVED_CURRENT && LA203_1 <= SQL92_RESERVED_CURSOR) || LA203_1 == SQL92_RESERVED_DELETE || (LA203_1 >= SQL92_RESERVED_EXCEPTION && LA203_1 <= SQL92_RESERVED_FETCH) || LA203_1 == SQL92_RESERVED_PRIOR || LA203_1 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "tablespace"))))
            	    {
            	        // TABLESPACE is the one property whose argument may be a reserved word
            	        // usable as a name, so it is tested apart from the list above.
            	        alt203 = 2;
            	    }
            	    else
            	    {
            	        // An identifier followed by any token not listed is rejected. Outside
            	        // backtracking the error goes to the catch block for reporting and
            	        // recovery.
            	        if (state.backtracking > 0) {state.failed = true; return ;}
            	        NoViableAltException nvae203_1 =
            	            new NoViableAltException("", 979, 1, input);

            	        throw nvae203_1;
            	    }
            	}
            	else if ((LA203_0 == PLSQL_RESERVED_COMPRESS || LA203_0 == PLSQL_RESERVED_NOCOMPRESS))
            	{
            	    // COMPRESS and NOCOMPRESS start the property list directly, so no second token
            	    // is needed.
            	    alt203 = 2;
            	}
            	else
            	{
            	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    NoViableAltException nvae203_0 =
            	        new NoViableAltException("", 979, 0, input);

            	    throw nvae203_0;
            	}

            	switch (alt203)
            	{
            	case 1:
            		{
            		PushFollow(Follow._indextype_key_in_index_properties_blank19202);
            		indextype_key();
            		PopFollow();
            		if (state.failed) return ;
            		PushFollow(Follow._is_key_in_index_properties_blank19204);
            		is_key();
            		PopFollow();
            		if (state.failed) return ;
            		// After INDEXTYPE IS, the type name that follows chooses between a domain
            		// index and an XML index.
            		int alt202 = 2;
            		int LA202_0 = input.LA(1);

            		// A reserved word usable as a name can only start a domain index type.
            		if ((LA202_0 == DELIMITED_ID || LA202_0 == INTRODUCER || (LA202_0 >= PLSQL_NON_RESERVED_PIVOT && LA202_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA202_0 == PLSQL_RESERVED_LOCK || (LA202_0 >= SQL92_RESERVED_CURRENT && LA202_0 <= SQL92_RESERVED_CURSOR) || LA202_0 == SQL92_RESERVED_DELETE || (LA202_0 >= SQL92_RESERVED_EXCEPTION && LA202_0 <= SQL92_RESERVED_FETCH) || LA202_0 == SQL92_RESERVED_PRIOR || LA202_0 == SQL92_RESERVED_TRUE))
            		{
            		    alt202 = 1;
            		}
            		else if ((LA202_0 == REGULAR_ID))
            		{
            		    int LA202_2 = input.LA(2);

            		    // For an identifier, XMLINDEX or XDB selects the XML index clause, and
            		    // every other name selects a domain index. Trace: INDEXTYPE IS
            		    // ctxsys.context reads ctxsys and takes the domain branch. INDEXTYPE IS
            		    // XDB.XMLIndex reads XDB and takes the XML branch.
            		    if (((!Extensions.equalsIgnoreCase(input.LT(1).getText(), "xmlindex") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "xdb"))))
            		    {
            		        alt202 = 1;
            		    }
            		    else if (((Extensions.equalsIgnoreCase(input.LT(1).getText(), "xmlindex") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "xdb"))))
            		    {
            		        alt202 = 2;
            		    }
            		    else
            		    {
            		        if (state.backtracking > 0) {state.failed = true; return ;}
            		        NoViableAltException nvae202_2 =
            		            new NoViableAltException("", 978, 2, input);

            		        throw nvae202_2;
            		    }
            		}
            		else
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    NoViableAltException nvae202_0 =
            		        new NoViableAltException("", 978, 0, input);

            		    throw nvae202_0;
            		}

            		switch (alt202)
            		{
            		case 1:
            			{
            			PushFollow(Follow._domain_index_clause_in_index_properties_blank19207);
            			domain_index_clause();
            			PopFollow();
            			if (state.failed) return ;

            			}
            			break;
            		case 2:
            			{
            			PushFollow(Follow._xmlindex_clause_in_index_properties_blank19211);
            			xmlindex_clause();
            			PopFollow();
            			if (state.failed) return ;

            			}
            			break;

            		}

            		}
            		break;
            	case 2:
            		{
            		PushFollow(Follow._index_properties_optional_in_index_properties_blank19218);
            		// Parses the general property list that alternative 2 committed to, including
            		// TABLESPACE, the numeric settings and COMPRESS.
            		index_properties_optional();
            		PopFollow();
            		if (state.failed) return ;

            		}
            		break;

            	}
            }
            catch (RecognitionException re)
            {
            	// Uses the same recovery as the other rules: the error is reported, input is
            	// skipped and the method returns normally.
            	ReportError(re);
            	Recover(input,re);
            }
            finally
            {
                LeaveRule("index_properties_blank", 456);
            }
        }
        // $ANTLR end "index_properties_blank"
    }
}
