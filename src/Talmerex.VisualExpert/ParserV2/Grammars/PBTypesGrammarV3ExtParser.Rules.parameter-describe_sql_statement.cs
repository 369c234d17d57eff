/*
 * Recognizes call parameters, groups of SQL keywords and DESCRIBE statements for a
 * recursive-descent parser built on the ANTLR 3 runtime. Every rule brackets its work with
 * EnterRule and LeaveRule, reads tokens through input.LA and input.LT, and consumes or matches
 * them. On a mismatch during speculative parsing (state.backtracking above zero) a rule sets
 * state.failed and returns, so the caller can try another path. Outside speculation it throws a
 * RecognitionException, which the same rule reports and recovers from. The parameter rule alone
 * builds a result object, and it writes into that object only outside speculation. The keyword and
 * predicate rules only consume tokens to test how a statement begins.
 */
using Antlr.Runtime;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserManagerV2;


namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class PBTypesGrammarV3ExtParser : BaseParser
{

    /// <summary>
    /// Returns a parameter_return whose spParam records the parameter. The first form is a name,
    /// optionally followed by "=" or "=&gt;" and an expression, then an optional direction keyword.
    /// The second form is a bare expression with an optional direction keyword. For "x =&gt; y
    /// out", NamedParameter holds the scope of x and the link from y is attached. The out keyword
    /// is consumed but not stored.
    /// </summary>
    [GrammarRule("parameter")]
    private PBTypesGrammarV3ExtParser.parameter_return parameter()
    {
    	EnterRule("parameter", MINUS_F);

    	PBTypesGrammarV3ExtParser.parameter_return retval = new PBTypesGrammarV3ExtParser.parameter_return(this);
        // Start and Stop (set after parsing) mark the token span of the parameter for callers.
        retval.Start = input.LT(1);
         ParserRuleReturnScope<IToken> b = null;
         VEDependantLink c = null;

         VEDependantLink d = null;
	// spParam is created before any parsing, so a caller gets a non-null object even after an
	// early return or a recovered error.
	retval.spParam = new ProcedureParameterReturnValue();

        try 
    	{
            // PB.g:550:3: ( ( identifier_name ( EQUAL ( GREATER )? expression )? ( IN | INPUT | OUT | OUTPUT )? | expression ( IN | INPUT | OUT | OUTPUT )? ) )
            int alt498 = 2;
            int LA498_0 = input.LA(1);

            // These first tokens can begin either an identifier name or an expression, so one
            // token of lookahead cannot choose and a syntactic predicate decides.
            if ((LA498_0 == 5 || LA498_0 == DESCRIBE || LA498_0 == DynamicIdentifier || LA498_0 == 94 || LA498_0 == IN || LA498_0 == INPUT || LA498_0 == LOCAL || LA498_0 == MERGE || LA498_0 == 139 || (LA498_0 >= OUT && LA498_0 <= OUTPUT) || LA498_0 == 149 || LA498_0 == 163 || LA498_0 == RELEASE || LA498_0 == STEP))
            {
                int LA498_1 = input.LA(2);

                // Runs the first alternative speculatively. If it would succeed, the named form is
                // taken; otherwise the same tokens are parsed as a bare expression.
                if ((EvaluatePredicate(synpred47_PBTypesGrammarV3Ext_fragment)))
                {
                    alt498 = 1;
                }
                else
                {
                    alt498 = 2;
                }
            }
            else if ((LA498_0 == 8 || (LA498_0 >= BLOB && LA498_0 <= BYTE) || (LA498_0 >= CHAR && LA498_0 <= CHARACTER) || (LA498_0 >= CLOSE && LA498_0 <= COLON) || LA498_0 == COMMIT || LA498_0 == CREATE || (LA498_0 >= DATETIME && LA498_0 <= DECIMAL) || LA498_0 == 44 || LA498_0 == 50 || (LA498_0 >= DQUOTED_STRING && LA498_0 <= DYNAMIC) || LA498_0 == ENUM || LA498_0 == EVENT || LA498_0 == EXTERNAL || LA498_0 == FALSE || LA498_0 == FUNCTION || LA498_0 == 82 || LA498_0 == HALT || (LA498_0 >= INT && LA498_0 <= INTEGER) || LA498_0 == LCURLY || (LA498_0 >= LONG && LA498_0 <= LONGPTR) || LA498_0 == 121 || LA498_0 == 125 || LA498_0 == 138 || LA498_0 == 141 || LA498_0 == OPEN || LA498_0 == 151 || LA498_0 == 156 || LA498_0 == 170 || LA498_0 == 174 || LA498_0 == ROLLBACK || LA498_0 == STATIC || LA498_0 == 192 || LA498_0 == SUPER || (LA498_0 >= TIME && LA498_0 <= TIMETYPE) || (LA498_0 >= TRIGGER && LA498_0 <= TRUE) || (LA498_0 >= UINT && LA498_0 <= UNSIGNEDLONG) || LA498_0 == UPDATE || LA498_0 == WINDOW))
            {
                // Tokens in this set can begin only an expression, so the bare form is chosen
                // without a predicate.
                alt498 = 2;
            }
            else
            {
                // While speculating, failure is signalled through state.failed instead of an
                // exception, so the enclosing predicate just reports "no match".
                if (state.backtracking > 0) {state.failed = true; return retval;}
                NoViableAltException nvae =
                    new NoViableAltException("", 498, 0, input);

                // Outside speculation the exception reaches the catch below, which reports it and
                // recovers.
                throw nvae;
            }
            switch (alt498) 
            {
                case 1 :
                    // PB.g:550:5: ( identifier_name ( EQUAL ( GREATER )? expression )? ( IN | INPUT | OUT | OUTPUT )? )
                    {
                    	PushFollow(Follow._identifier_name_in_parameter11711);
                    	b = identifier_name();
                    	PopFollow();

                    	if (state.failed) return retval;
                    	// Results are written only when not backtracking, so a speculative pass
                    	// leaves spParam untouched.
                    	if ( state.backtracking == 0 )
                    	{
                    		retval.spParam.NamedParameter = b;
                    	}
                    	// PB.g:551:4: ( EQUAL ( GREATER )? expression )?
                    	int alt496 = 2;
                    	int LA496_0 = input.LA(1);

                    	// An EQUAL after the name starts the value part. An optional GREATER right
                    	// after it accepts the "=>" spelling as well as "=".
                    	if ((LA496_0 == EQUAL))
                    	{
                    	    alt496 = 1;
                    	}
                    	switch (alt496) 
                    	{
                    	    case 1 :
                    	        // PB.g:551:5: EQUAL ( GREATER )? expression
                    	        {
                    	        	Match(input,EQUAL,Follow._EQUAL_in_parameter11720); if (state.failed) return retval;
                    	        	// PB.g:551:11: ( GREATER )?
                    	        	int alt495 = 2;
                    	        	int LA495_0 = input.LA(1);

                    	        	if ((LA495_0 == GREATER))
                    	        	{
                    	        	    alt495 = 1;
                    	        	}
                    	        	switch (alt495) 
                    	        	{
                    	        	    case 1 :
                    	        	        // PB.g:551:11: GREATER
                    	        	        {
                    	        	        	Match(input,GREATER,Follow._GREATER_in_parameter11722); if (state.failed) return retval;

                    	        	        }
                    	        	        break;

                    	        	}

                    	        	PushFollow(Follow._expression_in_parameter11736);
                    	        	c = expression();
                    	        	PopFollow();

                    	        	if (state.failed) return retval;
                    	        	if ( state.backtracking == 0 )
                    	        	{
                    	        		// The link is derived from the value expression, while the
                    	        		// name was stored separately in NamedParameter.
                    	        		SetProcedureParameterLink(retval.spParam, c);
                    	        	}

                    	        }
                    	        break;

                    	}

                    	// PB.g:552:3: ( IN | INPUT | OUT | OUTPUT )?
                    	int alt497 = 2;
                    	// A direction keyword is taken only if its predicate confirms that it
                    	// belongs to this parameter rather than to what follows. Without that
                    	// confirmation alt497 stays 2 and nothing is consumed.
                    	switch ( input.LA(1) ) 
                    	{
                    	    case INPUT:
                    	    case IN:
                    	    case OUT:
                    	    case OUTPUT:
                    	    	{
                    	        if ((EvaluatePredicate(synpred48_PBTypesGrammarV3Ext_fragment)))
                    	        {
                    	            alt497 = 1;
                    	        }
                    	        }
                    	        break;
                    	}

                    	switch (alt497) 
                    	{
                    	    case 1 :
                    	        // PB.g:552:5: IN
                    	        {
                    	        	// Re-checks the same four-token set before consuming. IN and
                    	        	// INPUT are tested singly; OUT through OUTPUT is a range of
                    	        	// token types.
                    	        	if ( input.LA(1) == IN||input.LA(1) == INPUT||(input.LA(1) >= OUT && input.LA(1) <= OUTPUT) ) 
                    	        	{
                    	        	    // The direction keyword is consumed and dropped; spParam
                    	        	    // does not record it.
                    	        	    input.Consume();
                    	        	    // A successful match clears any error-recovery mode left
                    	        	    // by an earlier recovered error.
                    	        	    state.errorRecovery = false;state.failed = false;
                    	        	}
                    	        	else 
                    	        	{
                    	        	    if (state.backtracking > 0) {state.failed = true; return retval;}
                    	        	    MismatchedSetException mse = new MismatchedSetException(null,input);
                    	        	    throw mse;
                    	        	}


                    	        }
                    	        break;

                    	}


                    }
                    break;
                // Bare-expression form: NamedParameter stays unset and only the expression link is
                // recorded.
                case 2 :
                    // PB.g:553:5: expression ( IN | INPUT | OUT | OUTPUT )?
                    {
                    	PushFollow(Follow._expression_in_parameter11805);
                    	d = expression();
                    	PopFollow();

                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 )
                    	{
                    		SetProcedureParameterLink(retval.spParam, d);
                    	}
                    	// PB.g:554:3: ( IN | INPUT | OUT | OUTPUT )?
                    	int alt499 = 2;
                    	switch ( input.LA(1) ) 
                    	{
                    	    case INPUT:
                    	    case IN:
                    	    case OUT:
                    	    case OUTPUT:
                    	    	{
                    	        // Same direction-keyword handling as the named form, guarded by
                    	        // its own predicate.
                    	        if ((EvaluatePredicate(synpred49_PBTypesGrammarV3Ext_fragment)))
                    	        {
                    	            alt499 = 1;
                    	        }
                    	        }
                    	        break;
                    	}

                    	switch (alt499) 
                    	{
                    	    case 1 :
                    	        // PB.g:554:5: IN
                    	        {
                    	        	if ( input.LA(1) == IN||input.LA(1) == INPUT||(input.LA(1) >= OUT && input.LA(1) <= OUTPUT) ) 
                    	        	{
                    	        	    input.Consume();
                    	        	    state.errorRecovery = false;state.failed = false;
                    	        	}
                    	        	else 
                    	        	{
                    	        	    if (state.backtracking > 0) {state.failed = true; return retval;}
                    	        	    MismatchedSetException mse = new MismatchedSetException(null,input);
                    	        	    throw mse;
                    	        	}


                    	        }
                    	        break;

                    	}


                    }
                    break;

            }
            // LT(-1) is the last token consumed, so Stop is the final token of the parameter,
            // including any direction keyword.
            retval.Stop = input.LT(-1);

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            // Recover skips tokens so parsing can resume. The partly filled retval is still
            // returned, and Stop keeps its default.
            Recover(input,re);
        }
        finally 
    	{
            // Runs on every exit, including the early returns taken on state.failed.
            LeaveRule("parameter", MINUS_F);

        }
        return retval;
    }

    /// <summary>
    /// Consumes exactly one of seven keywords (CLOSE, COMMIT, EXTERNAL, MERGE, OPEN, ROLLBACK,
    /// UPDATE) and produces no value.
    /// </summary>
    [GrammarRule("sql_function_keywords")]
    private void sql_function_keywords()
    {
    	EnterRule("sql_function_keywords", MLSTARTER);

        try 
    	{
            // PB.g:1724:3: ( CLOSE | COMMIT | EXTERNAL | MERGE | OPEN | ROLLBACK | UPDATE )
            {
            	if ( input.LA(1) == CLOSE||input.LA(1) == COMMIT||input.LA(1) == EXTERNAL||input.LA(1) == MERGE||input.LA(1) == OPEN||input.LA(1) == ROLLBACK||input.LA(1) == UPDATE ) 
            	{
            	    input.Consume();
            	    state.errorRecovery = false;state.failed = false;
            	}
            	else 
            	{
            	    if (state.backtracking > 0) {state.failed = true; return;}
            	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    throw mse;
            	}


            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("sql_function_keywords", MLSTARTER);

        }
    }

    /// <summary>
    /// Same keyword test as sql_function_keywords without MERGE. It returns a scope whose Start and
    /// Stop both point at the single consumed token.
    /// </summary>
    [GrammarRule("sql_function_keywords_without_merge_keyword")]
    private ParserRuleReturnScope<IToken> sql_function_keywords_without_merge_keyword()
    {
    	EnterRule("sql_function_keywords_without_merge_keyword", ML_COMMENT);

    	ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
        retval.Start = input.LT(1);

        try 
    	{
            // PB.g:1741:3: ( CLOSE | COMMIT | EXTERNAL | OPEN | ROLLBACK | UPDATE )
            {
            	if ( input.LA(1) == CLOSE||input.LA(1) == COMMIT||input.LA(1) == EXTERNAL||input.LA(1) == OPEN||input.LA(1) == ROLLBACK||input.LA(1) == UPDATE ) 
            	{
            	    input.Consume();
            	    state.errorRecovery = false;state.failed = false;
            	}
            	else 
            	{
            	    if (state.backtracking > 0) {state.failed = true; return retval;}
            	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    throw mse;
            	}


            }

            retval.Stop = input.LT(-1);

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("sql_function_keywords_without_merge_keyword", ML_COMMENT);

        }
        return retval;
    }

    /// <summary>
    /// Consumes one keyword that can begin a common SQL statement. DECLARE..DELETE and
    /// SELECT..SELECTBLOB are ranges of token types, so any token numbered between those bounds
    /// also matches.
    /// </summary>
    [GrammarRule("sql_common_keywords")]
    private void sql_common_keywords()
    {
    	EnterRule("sql_common_keywords", MUL);

        try 
    	{
            // PB.g:1748:3: ( CONNECT | DECLARE | DELETE | DISCONNECT | EXECUTE | FETCH | INSERT | PREPARE | SELECT | SELECTBLOB | UPDATEBLOB )
            {
            	if ( input.LA(1) == CONNECT||(input.LA(1) >= DECLARE && input.LA(1) <= DELETE)||input.LA(1) == DISCONNECT||input.LA(1) == EXECUTE||input.LA(1) == FETCH||input.LA(1) == INSERT||input.LA(1) == PREPARE||(input.LA(1) >= SELECT && input.LA(1) <= SELECTBLOB)||input.LA(1) == UPDATEBLOB ) 
            	{
            	    input.Consume();
            	    state.errorRecovery = false;state.failed = false;
            	}
            	else 
            	{
            	    if (state.backtracking > 0) {state.failed = true; return;}
            	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    throw mse;
            	}


            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("sql_common_keywords", MUL);

        }
    }

    /// <summary>
    /// Lookahead rule that checks whether the input begins a specialized SQL call, using either of
    /// two forms. The first is a common keyword alone. The second is a function keyword plus one
    /// more token of almost any type.
    /// </summary>
    [GrammarRule("sql_statement_specialized_call_predicate")]
    private void sql_statement_specialized_call_predicate()
    {
    	EnterRule("sql_statement_specialized_call_predicate", MULEQUAL);

        try 
    	{
            int alt500 = 2;
            int LA500_0 = input.LA(1);

            // This set equals the one in sql_common_keywords, and the next set equals the one in
            // sql_function_keywords. Keeping them in step with those rules keeps the choice
            // consistent.
            if ((LA500_0 == CONNECT || (LA500_0 >= DECLARE && LA500_0 <= DELETE) || LA500_0 == DISCONNECT || LA500_0 == EXECUTE || LA500_0 == FETCH || LA500_0 == INSERT || LA500_0 == PREPARE || (LA500_0 >= SELECT && LA500_0 <= SELECTBLOB) || LA500_0 == UPDATEBLOB))
            {
                alt500 = 1;
            }
            else if ((LA500_0 == ROLLBACK || LA500_0 == OPEN || LA500_0 == CLOSE || LA500_0 == MERGE || LA500_0 == UPDATE || LA500_0 == EXTERNAL || LA500_0 == COMMIT))
            {
                alt500 = 2;
            }
            else
            {
                if (state.backtracking > 0) {state.failed = true; return;}
                NoViableAltException nvae =
                    new NoViableAltException("", 499, 0, input);

                throw nvae;
            }
            switch (alt500) 
            {
                case 1 :
                    // PB.g:1754:5: sql_common_keywords
                    {
                    	PushFollow(Follow._sql_common_keywords_in_sql_statement_specialized_call_predicate11974);
                    	// A common keyword by itself is enough for this alternative to succeed.
                    	sql_common_keywords();
                    	PopFollow();

                    	if (state.failed) return;

                    }
                    break;
                case 2 :
                    // PB.g:1755:5: sql_function_keywords
                    {
                    	PushFollow(Follow._sql_function_keywords_in_sql_statement_specialized_call_predicate11977);
                    	sql_function_keywords();
                    	PopFollow();

                    	if (state.failed) return;
                    	// After a function keyword the next token must have a type from 4 through
                    	// LOOP or from LSQUARE through Z. Types strictly between LOOP and LSQUARE,
                    	// and end of input (its type is negative), make this alternative fail. For
                    	// example, COMMIT followed directly by end of input does not match.
                    	if ( (input.LA(1) >= 4 && input.LA(1) <= LOOP)||(input.LA(1) >= LSQUARE && input.LA(1) <= Z) ) 
                    	{
                    	    input.Consume();
                    	    state.errorRecovery = false;state.failed = false;
                    	}
                    	else 
                    	{
                    	    // While backtracking, the failure is signalled through state.failed
                    	    // instead of throwing.
                    	    if (state.backtracking > 0) {state.failed = true; return;}
                    	    MismatchedSetException mse = new MismatchedSetException(null,input);
                    	    throw mse;
                    	}

                    }
                    break;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("sql_statement_specialized_call_predicate", MULEQUAL);

        }
    }


    // $ANTLR start "describe_sql_statement_predicate"
    // PB.g:1803:1: describe_sql_statement_predicate : DESCRIBE identifier_name ;
    [GrammarRule("describe_sql_statement_predicate")]
    private void describe_sql_statement_predicate()
    {
    	EnterRule("describe_sql_statement_predicate", N);

        try 
    	{
            // PB.g:1805:3: ( DESCRIBE identifier_name )
            // PB.g:1805:6: DESCRIBE identifier_name
            {
            	// Each step returns at once if the previous match failed during speculation, so no
            	// later token is consumed after a failure.
            	Match(input,DESCRIBE,Follow._DESCRIBE_in_describe_sql_statement_predicate11993); if (state.failed) return ;
            	PushFollow(Follow._identifier_name_in_describe_sql_statement_predicate11995);
            	identifier_name();
            	PopFollow();

            	if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("describe_sql_statement_predicate", N);

        }
        return ;
    }
    // $ANTLR end "describe_sql_statement_predicate"

    // $ANTLR start "describe_sql_statement"
    // PB.g:1812:1: describe_sql_statement : DESCRIBE expression INTO expression ( SEMI )? ( delim )? ;
    [GrammarRule("describe_sql_statement")]
    private void describe_sql_statement()
    {
    	EnterRule("describe_sql_statement", NATIVE);

        try 
    	{
            // PB.g:1814:3: ( DESCRIBE expression INTO expression ( SEMI )? ( delim )? )
            // PB.g:1814:6: DESCRIBE expression INTO expression ( SEMI )? ( delim )?
            {
            	Match(input,DESCRIBE,Follow._DESCRIBE_in_describe_sql_statement12008); if (state.failed) return ;
            	PushFollow(Follow._expression_in_describe_sql_statement12010);
            	expression();
            	PopFollow();

            	if (state.failed) return ;
            	// INTO is required between the two expressions. A missing INTO throws outside
            	// speculation and is handled by the catch below.
            	Match(input,INTO,Follow._INTO_in_describe_sql_statement12012); if (state.failed) return ;
            	PushFollow(Follow._expression_in_describe_sql_statement12014);
            	expression();
            	PopFollow();

            	if (state.failed) return ;
            	// PB.g:1814:42: ( SEMI )?
            	int alt536 = 2;
            	int LA536_0 = input.LA(1);

            	// A semicolon is consumed only when it is the very next token.
            	if ((LA536_0 == SEMI))
            	{
            	    alt536 = 1;
            	}
            	switch (alt536) 
            	{
            	    case 1 :
            	        // PB.g:1814:42: SEMI
            	        {
            	        	Match(input,SEMI,Follow._SEMI_in_describe_sql_statement12017); if (state.failed) return ;

            	        }
            	        break;

            	}

            	// PB.g:1814:48: ( delim )?
            	int alt537 = 2;
            	int LA537_0 = input.LA(1);

            	// The delimiter is taken on NEWLINE, or on end of input followed by a token that
            	// can begin a statement. When two ends of input follow each other, a third one is
            	// required. At true end of input, LA(2) and LA(3) also report end of input, so the
            	// delimiter is taken.
            	if ((LA537_0 == TokenTypes.EndOfFile))
            	{
            	    int LA537_1 = input.LA(2);

            	    if ((LA537_1 == 5 || LA537_1 == 8 || (LA537_1 >= BLOB && LA537_1 <= BYTE) || (LA537_1 >= CALL && LA537_1 <= CHARACTER) || (LA537_1 >= CHOOSE && LA537_1 <= COLON) || LA537_1 == COMMIT || (LA537_1 >= CONNECT && LA537_1 <= CONTINUE) || LA537_1 == CREATE || (LA537_1 >= DATETIME && LA537_1 <= DESCRIBE) || (LA537_1 >= DESTROY && LA537_1 <= DISCONNECT) || LA537_1 == 48 || LA537_1 == 50 || (LA537_1 >= DQUOTED_STRING && LA537_1 <= DynamicIdentifier) || (LA537_1 >= ELSE && LA537_1 <= ENUM) || (LA537_1 >= EVENT && LA537_1 <= EXIT) || LA537_1 == EXTERNAL || (LA537_1 >= FALSE && LA537_1 <= FINALLY) || (LA537_1 >= FOR && LA537_1 <= FORWARD) || LA537_1 == FUNCTION || (LA537_1 >= GLOBAL && LA537_1 <= GOTO) || (LA537_1 >= HALT && LA537_1 <= HashIF) || LA537_1 == 94 || LA537_1 == 96 || (LA537_1 >= IN && LA537_1 <= INTEGER) || (LA537_1 >= LOCAL && LA537_1 <= LOOP) || LA537_1 == MERGE || LA537_1 == 137 || LA537_1 == 139 || LA537_1 == 141 || (LA537_1 >= ON && LA537_1 <= OPEN) || (LA537_1 >= OUT && LA537_1 <= OUTPUT) || LA537_1 == 149 || LA537_1 == 156 || LA537_1 == PREPARE || (LA537_1 >= PRIVATE && LA537_1 <= PROTECTEDWRITE) || LA537_1 == 168 || LA537_1 == 170 || LA537_1 == 174 || (LA537_1 >= RELEASE && LA537_1 <= ROLLBACK) || (LA537_1 >= SELECT && LA537_1 <= SELECTBLOB) || LA537_1 == SHARED || (LA537_1 >= STATIC && LA537_1 <= SUPER) || LA537_1 == THROW || (LA537_1 >= TIME && LA537_1 <= TIMETYPE) || (LA537_1 >= TRIGGER && LA537_1 <= TYPE) || (LA537_1 >= UINT && LA537_1 <= UNSIGNEDLONG) || (LA537_1 >= UPDATE && LA537_1 <= UPDATEBLOB) || LA537_1 == WINDOW))
            	    {
            	        alt537 = 1;
            	    }
            	    else if ((LA537_1 == TokenTypes.EndOfFile))
            	    {
            	        int LA537_3 = input.LA(3);

            	        if ((LA537_3 == TokenTypes.EndOfFile))
            	        {
            	            alt537 = 1;
            	        }
            	    }
            	}
            	else if ((LA537_0 == NEWLINE))
            	{
            	    alt537 = 1;
            	}
            	switch (alt537) 
            	{
            	    case 1 :
            	        // PB.g:1814:48: delim
            	        {
            	        	// The delimiter is parsed through delim, which decides what it
            	        	// consumes.
            	        	PushFollow(Follow._delim_in_describe_sql_statement12020);
            	        	delim();
            	        	PopFollow();

            	        	if (state.failed) return ;

            	        }
            	        break;

            	}


            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            // After recovery the method returns normally, so the caller continues as if the
            // statement had ended.
            Recover(input,re);
        }
        finally 
    	{
            // LeaveRule runs here on normal completion, after recovery, and on each early return.
            LeaveRule("describe_sql_statement", NATIVE);

        }
        return ;
    }
    // $ANTLR end "describe_sql_statement"
}
}
