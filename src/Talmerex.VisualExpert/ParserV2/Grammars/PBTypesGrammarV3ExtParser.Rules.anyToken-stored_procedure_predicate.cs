using Antlr.Runtime;
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class  PBTypesGrammarV3ExtParser : BaseParser {

		// $ANTLR start anyToken
		[GrammarRule("anyToken")]
		private void anyToken( )
		{
		    EnterRule("anyToken", 144);
		    try
		    {
		    	// This matches exactly one token of any type. Under backtracking, failure is
		    	// signalled only through state.failed.
		    	MatchAny(input); if (state.failed) return ;
		    }
		
		    catch (RecognitionException re)
		    {
		    	ReportError(re);
		    	// Recover resynchronises the stream after reporting, so parsing goes on past a bad
		    	// token and the rule does not throw to its caller.
		    	Recover(input,re);
		    }
		    finally
		    {
		        LeaveRule("anyToken", 144);
		    	
		    }
		    return ;
		}
		// $ANTLR end "anyToken"

		// $ANTLR start swallow_to_semi_ignore_immediate
		[GrammarRule("swallow_to_semi_ignore_immediate")]
		private void swallow_to_semi_ignore_immediate()
		{
		    EnterRule("swallow_to_semi_ignore_immediate", 145);
		    try
		    {
		    	int cnt68 = 0;
		    	while (true)
		    	{
		    	    int alt68 = 2;
		    	    int LA68_0 = input.LA(1);
		    	    // Every token type from 4 up to Z is skipped except the types that fall
		    	    // between IF and IN and between SELECTBLOB and SHARED; those types, like end
		    	    // of input, stop the loop.
		    	    if ((LA68_0 >= 4 && LA68_0 <= IF) || (LA68_0 >= IN && LA68_0 <= SELECTBLOB) || (LA68_0 >= SHARED && LA68_0 <= Z))
		    	    {
		    	        alt68 = 1;
		    	    }
		    	    switch (alt68) 
		    		{
		    			case 1:
		    				if ((input.LA(1) >= 4 && input.LA(1) <= IF) || (input.LA(1) >= IN && input.LA(1) <= SELECTBLOB) || (input.LA(1) >= SHARED && input.LA(1) <= Z) ) 
		    				{
		    				    input.Consume();
		    				    state.errorRecovery = false;state.failed = false;
		    				}
		    				else
		    				{
		    				    // The set was just tested in the loop head, so this branch is not
		    				    // reached from the loop. It is kept as the generic failure path.
		    				    if ( state.backtracking > 0 ) {state.failed = true; return ;}
		    				    MismatchedSetException mse = new MismatchedSetException(null,input);
		    				    throw mse;
		    				}
		    				cnt68++;
		    				continue;
		    		
		    			default:
		    				// This is a one-or-more loop. If the first token is already a stop
		    				// token, nothing has been skipped, and that is an error and not an
		    				// empty match.
		    				if (cnt68 >= 1)
		    					break;
		    				// While backtracking, the rule only marks failure and returns, so a
		    				// predicate can try the rule without reporting errors or consuming
		    				// recovery tokens.
		    				if (state.backtracking > 0) {state.failed = true; return ;}
		    				EarlyExitException eee68 = new EarlyExitException(539, input);
		    				throw eee68;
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
		        LeaveRule("swallow_to_semi_ignore_immediate", 145);
		    	
		    }
		    return ;
		}
		// $ANTLR end "swallow_to_semi_ignore_immediate"

		// $ANTLR start swallow_to_semi_or_using
		[GrammarRule("swallow_to_semi_or_using")]
		private void swallow_to_semi_or_using()
		{
		    EnterRule("swallow_to_semi_or_using", 146);
		    try
		    {
		    	int cnt69 = 0;
		    	while (true)
		    	{
		    	    int alt69 = 2;
		    	    int LA69_0 = input.LA(1);
		    	    // The gaps here differ from swallow_to_semi_ignore_immediate. Types between
		    	    // SELECTBLOB and SHARED and between UPDATEBLOB and V stop the loop, while
		    	    // IF..IN types are consumed.
		    	    if ((LA69_0 >= 4 && LA69_0 <= SELECTBLOB) || (LA69_0 >= SHARED && LA69_0 <= UPDATEBLOB) || (LA69_0 >= V && LA69_0 <= Z))
		    	    {
		    	        alt69 = 1;
		    	    }
		    	    switch (alt69) 
		    		{
		    			case 1:
		    				if ((input.LA(1) >= 4 && input.LA(1) <= SELECTBLOB) || (input.LA(1) >= SHARED && input.LA(1) <= UPDATEBLOB) || (input.LA(1) >= V && input.LA(1) <= Z) ) 
		    				{
		    				    input.Consume();
		    				    state.errorRecovery = false;state.failed = false;
		    				}
		    				else
		    				{
		    				    if ( state.backtracking > 0 ) {state.failed = true; return ;}
		    				    MismatchedSetException mse = new MismatchedSetException(null,input);
		    				    throw mse;
		    				}
		    				cnt69++;
		    				continue;
		    		
		    			default:
		    				// One or more tokens must be skipped; an immediate stop token raises
		    				// an early-exit error.
		    				if (cnt69 >= 1)
		    					break;
		    				if (state.backtracking > 0) {state.failed = true; return ;}
		    				EarlyExitException eee69 = new EarlyExitException(540, input);
		    				throw eee69;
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
		        LeaveRule("swallow_to_semi_or_using", 146);
		    	
		    }
		    return ;
		}
		// $ANTLR end "swallow_to_semi_or_using"

		// $ANTLR start swallow_to_newline
		[GrammarRule("swallow_to_newline")]
		private void swallow_to_newline()
		{
		    EnterRule("swallow_to_newline", 147);
		    try
		    {
		    	int cnt79 = 0;
		    	while (true)
		    	{
		    	    int alt79 = 2;
		    	    int LA79_0 = input.LA(1);
		    	    // Only the types between NATIVE and NEWLINECHAR stop the loop, so the
		    	    // line-ending token itself is left for the caller to match.
		    	    if ((LA79_0 >= 4 && LA79_0 <= NATIVE) || (LA79_0 >= NEWLINECHAR && LA79_0 <= Z))
		    	    {
		    	        alt79 = 1;
		    	    }
		    	    switch (alt79) 
		    		{
		    			case 1:
		    				if ((input.LA(1) >= 4 && input.LA(1) <= NATIVE) || (input.LA(1) >= NEWLINECHAR && input.LA(1) <= Z) ) 
		    				{
		    				    input.Consume();
		    				    state.errorRecovery = false;state.failed = false;
		    				}
		    				else
		    				{
		    				    if ( state.backtracking > 0 ) {state.failed = true; return ;}
		    				    MismatchedSetException mse = new MismatchedSetException(null,input);
		    				    throw mse;
		    				}
		    				cnt79++;
		    				continue;
		    		
		    			default:
		    				// At least one token must come before the line end; an empty line is
		    				// an error here.
		    				if (cnt79 >= 1)
		    					break;
		    				if (state.backtracking > 0) {state.failed = true; return ;}
		    				EarlyExitException eee79 = new EarlyExitException(541, input);
		    				throw eee79;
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
		        LeaveRule("swallow_to_newline", 147);
		    	
		    }
		    return ;
		}
		// $ANTLR end "swallow_to_newline"

		// $ANTLR start numeric_atom
		[GrammarRule("numeric_atom")]
		private ParserRuleReturnScope<IToken> numeric_atom()
		{
		    EnterRule("numeric_atom", 148);
		
		    var retval = new ParserRuleReturnScope<IToken>();
		    retval.Start = input.LT(1);
		
		    try
		    {
		    	Match(input,NUMBER,Follow._NUMBER_in_numeric_atom13667); if (state.failed) return retval;

		    	// Stop is set only after a successful match. After a reported error, Stop keeps
		    	// its default while Start is already set.
		    	retval.Stop = input.LT(-1);


		    }
		
		    catch (RecognitionException re)
		    {
		    	ReportError(re);
		    	Recover(input,re);
		    }
		    finally
		    {
		        LeaveRule("numeric_atom", 148);
		    	
		    }
		    return retval;
		}
		// $ANTLR end "numeric_atom"

		// $ANTLR start boolean_atom
		[GrammarRule("boolean_atom")]
		private void boolean_atom()
		{
		    EnterRule("boolean_atom", 149);
		    try
		    {
		    	// FALSE and TRUE are the only literals accepted. A boolean literal is consumed
		    	// without a value being returned.
		    	if (input.LA(1) == FALSE || input.LA(1) == TRUE) 
		    	{
		    	    input.Consume();
		    	    // A successful consume clears errorRecovery, so the next mismatch is reported
		    	    // again and not suppressed.
		    	    state.errorRecovery = false;state.failed = false;
		    	}
		    	else
		    	{
		    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
		    	    MismatchedSetException mse = new MismatchedSetException(null,input);
		    	    throw mse;
		    	}

		    }
		
		    catch (RecognitionException re)
		    {
		    	ReportError(re);
		    	Recover(input,re);
		    }
		    finally
		    {
		        LeaveRule("boolean_atom", 149);
		    	
		    }
		    return ;
		}
		// $ANTLR end "boolean_atom"

		// $ANTLR start cast_expression
		[GrammarRule("cast_expression")]
		private void cast_expression()
		{
		    EnterRule("cast_expression", 150);
		    try
		    {
		    	// A cast is a built-in type keyword, then LPAREN, one or more comma-separated
		    	// expressions, and RPAREN. An empty argument list fails at expression.
		    	PushFollow(Follow._data_type_sub_in_cast_expression13709);
		    	data_type_sub();
		    	PopFollow();
		    	if (state.failed) return ;
		    	Match(input,LPAREN,Follow._LPAREN_in_cast_expression13711); if (state.failed) return ;
		    	PushFollow(Follow._expression_in_cast_expression13713);
		    	expression();
		    	PopFollow();
		    	if (state.failed) return ;
		    	while (true)
		    	{
		    	    int alt91 = 2;
		    	    int LA91_0 = input.LA(1);

		    	    // Each COMMA starts another argument. A trailing comma before RPAREN fails
		    	    // inside expression.
		    	    if ((LA91_0 == COMMA))
		    	    {
		    	        alt91 = 1;
		    	    }

		    		switch ( alt91 ) 
		    		{
		    			case 1:
		    				Match(input,COMMA,Follow._COMMA_in_cast_expression13716); if (state.failed) return ;
		    				PushFollow(Follow._expression_in_cast_expression13718);
		    				expression();
		    				PopFollow();
		    				if (state.failed) return ;
		    				continue;
		    	    }
		    	    break;
		    	}

		    	Match(input,RPAREN,Follow._RPAREN_in_cast_expression13722); if (state.failed) return ;

		    }
		
		    catch (RecognitionException re)
		    {
		    	ReportError(re);
		    	Recover(input,re);
		    }
		    finally
		    {
		        LeaveRule("cast_expression", 150);
		    	
		    }
		    return ;
		}
		// $ANTLR end "cast_expression"

		// $ANTLR start data_type_sub
		[GrammarRule("data_type_sub")]
		private ParserRuleReturnScope<IToken> data_type_sub()
		{
		    EnterRule("data_type_sub", 151);
		
		    var retval = new ParserRuleReturnScope<IToken>();
		    retval.Start = input.LT(1);
		
		    try
		    {
		    	// Any one built-in type keyword is accepted; this token set must stay the same as
		    	// the first branch test in data_type_name, or a keyword would pick the identifier
		    	// branch there and then fail.
		    	if (input.LA(1) == 8 || ( input.LA(1) >= BLOB && input.LA(1) <= BYTE ) || ( input.LA(1) >= CHAR && input.LA(1) <= CHARACTER ) || ( input.LA(1) >= DATETIME && input.LA(1) <= DECIMAL ) || input.LA(1) == DOUBLE || ( input.LA(1) >= INT && input.LA(1) <= INTEGER ) || ( input.LA(1) >= LONG && input.LA(1) <= LONGPTR ) || input.LA(1) == REAL || input.LA(1) == STRING || input.LA(1) == TIMETYPE || ( input.LA(1) >= UINT && input.LA(1) <= UNSIGNEDLONG ) || input.LA(1) == WINDOW ) 
		    	{
		    	    input.Consume();
		    	    state.errorRecovery = false;state.failed = false;
		    	}
		    	else
		    	{
		    	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
		    	    MismatchedSetException mse = new MismatchedSetException(null,input);
		    	    throw mse;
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
		        LeaveRule("data_type_sub", 151);
		    	
		    }
		    return retval;
		}
		// $ANTLR end "data_type_sub"

		// $ANTLR start data_type_name
		[GrammarRule("data_type_name")]
		private ParserRuleReturnScope<IToken> data_type_name()
		{
		    EnterRule("data_type_name", 152);
		
		    var retval = new ParserRuleReturnScope<IToken>();
		    retval.Start = input.LT(1);
		
		    try
		    {
		    	int alt109 = 2;
		    	int LA109_0 = input.LA(1);
		    	// A built-in type keyword goes to data_type_sub, and a listed identifier-like
		    	// token goes to identifier_name; any other token gives no viable branch. Under
		    	// backtracking that is a silent failure, otherwise it is reported and recovered.
		    	if (LA109_0 == 8 || ( LA109_0 >= BLOB && LA109_0 <= BYTE ) || ( LA109_0 >= CHAR && LA109_0 <= CHARACTER ) || ( LA109_0 >= DATETIME && LA109_0 <= DECIMAL ) || LA109_0 == DOUBLE || ( LA109_0 >= INT && LA109_0 <= INTEGER ) || ( LA109_0 >= LONG && LA109_0 <= LONGPTR ) || LA109_0 == REAL || LA109_0 == STRING || LA109_0 == TIMETYPE || ( LA109_0 >= UINT && LA109_0 <= UNSIGNEDLONG ) || LA109_0 == WINDOW )
		    	{
		    	    alt109 = 1;
		    	}
		    	else if (LA109_0 == 5 || LA109_0 == 41 || LA109_0 == DynamicIdentifier || LA109_0 == 94 || LA109_0 == IN || LA109_0 == 100 || LA109_0 == LOCAL || LA109_0 == MERGE || LA109_0 == NULL || ( LA109_0 >= OUT && LA109_0 <= OUTPUT ) || LA109_0 == PBEXPORT || LA109_0 == 163 || LA109_0 == 176 || LA109_0 == STEP )
		    	{
		    	    alt109 = 2;
		    	}
		    	else
		    	{
		    	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
		    	    NoViableAltException nvae = new NoViableAltException("", 543, 0, input);
		    	    throw nvae;
		    	}
		    	switch (alt109) 
		    	{
		    	    case 1:
		    	        PushFollow(Follow._data_type_sub_in_data_type_name13987);
		    	        data_type_sub();
		    	        PopFollow();
		    	        if (state.failed) return retval;
		    	        break;
		    	    case 2:
		    	        PushFollow(Follow._identifier_name_in_data_type_name13993);
		    	        identifier_name();
		    	        PopFollow();
		    	        if (state.failed) return retval;
		    	        break;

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
		        LeaveRule("data_type_name", 152);
		    	
		    }
		    return retval;
		}
		// $ANTLR end "data_type_name"

		// $ANTLR start delim
		[GrammarRule("delim")]
		private ParserRuleReturnScope<IToken> delim()
		{
		    EnterRule("delim", 153);
		
		    var retval = new ParserRuleReturnScope<IToken>();
		    retval.Start = input.LT(1);
		
		    try
		    {
		    	// Either the NEWLINE token or end of input (-1) ends a statement, so the last line
		    	// of a file needs no newline.
		    	if (input.LA(1) == -1 || input.LA(1) == NEWLINE) 
		    	{
		    	    input.Consume();
		    	    state.errorRecovery = false;state.failed = false;
		    	}
		    	else
		    	{
		    	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
		    	    MismatchedSetException mse = new MismatchedSetException(null,input);
		    	    throw mse;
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
		        LeaveRule("delim", 153);
		    	
		    }
		    return retval;
		}
		// $ANTLR end "delim"

		// $ANTLR start date
		[GrammarRule("date")]
		private void date()
		{
		    EnterRule("date", 154);
		    try
		    {
		    	// This matches the shape 2024-05-31: four DIGIT tokens, MINUS, two, MINUS, two.
		    	// Only the shape is checked; values such as month 13 are not range-checked here.
		    	Match(input,DIGIT,Follow._DIGIT_in_date14054); if (state.failed) return ;
		    	Match(input,DIGIT,Follow._DIGIT_in_date14056); if (state.failed) return ;
		    	Match(input,DIGIT,Follow._DIGIT_in_date14058); if (state.failed) return ;
		    	Match(input,DIGIT,Follow._DIGIT_in_date14060); if (state.failed) return ;
		    	Match(input,MINUS,Follow._MINUS_in_date14062); if (state.failed) return ;
		    	Match(input,DIGIT,Follow._DIGIT_in_date14064); if (state.failed) return ;
		    	Match(input,DIGIT,Follow._DIGIT_in_date14066); if (state.failed) return ;
		    	Match(input,MINUS,Follow._MINUS_in_date14068); if (state.failed) return ;
		    	Match(input,DIGIT,Follow._DIGIT_in_date14070); if (state.failed) return ;
		    	Match(input,DIGIT,Follow._DIGIT_in_date14072); if (state.failed) return ;

		    }
		
		    catch (RecognitionException re)
		    {
		    	ReportError(re);
		    	Recover(input,re);
		    }
		    finally
		    {
		        LeaveRule("date", 154);
		    	
		    }
		    return ;
		}
		// $ANTLR end "date"

		// $ANTLR start stored_procedure_predicate
		[GrammarRule("stored_procedure_predicate")]
		private void stored_procedure_predicate()
		{
		    EnterRule("stored_procedure_predicate", 155);
		    // a and b receive the parameter lists but are not read afterwards in this rule.
		    PBTypesGrammarV3ExtParser.parameters_return a = default(PBTypesGrammarV3ExtParser.parameters_return);

		    PBTypesGrammarV3ExtParser.parameters_return b = default(PBTypesGrammarV3ExtParser.parameters_return);


		    try
		    {
		    	int alt110 = 2;
		    	// An optional leading COLON may come before the procedure name.
		    	if (input.LA(1) == COLON)
		    	{
		    	    alt110 = 1;
		    	}
		    	switch (alt110) 
		    	{
		    	    case 1:
		    	        Match(input,COLON,Follow._COLON_in_stored_procedure_predicate14084); if (state.failed) return ;
		    	        break;

		    	}

		    	PushFollow(Follow._storedProcedureId_in_stored_procedure_predicate14087);
		    	storedProcedureId();
		    	PopFollow();
		    	if (state.failed) return ;
		    	int alt112 = 2;
		    	// An optional "= name" form may follow the first identifier, and the second name
		    	// may also have its own COLON.
		    	if (input.LA(1) == EQUAL)
		    	{
		    	    alt112 = 1;
		    	}
		    	switch (alt112) 
		    	{
		    	    case 1:
		    	        Match(input,EQUAL,Follow._EQUAL_in_stored_procedure_predicate14092); if (state.failed) return ;
		    	        int alt111 = 2;
		    	        if (input.LA(1) == COLON)
		    	        {
		    	            alt111 = 1;
		    	        }
		    	        switch (alt111) 
		    	        {
		    	            case 1:
		    	                Match(input,COLON,Follow._COLON_in_stored_procedure_predicate14095); if (state.failed) return ;
		    	                break;

		    	        }

		    	        PushFollow(Follow._storedProcedureId_in_stored_procedure_predicate14099);
		    	        storedProcedureId();
		    	        PopFollow();
		    	        if (state.failed) return ;
		    	        break;

		    	}

		    	// The default of 3 means the call has no parameters at all.
		    	int alt115 = 3;
		    	int LA115_0 = input.LA(1);
		    	if (LA115_0 == LPAREN)
		    	{
		    	    int LA115_1 = input.LA(2);
		    	    // After LPAREN, the syntactic predicate decides between a parenthesised list,
		    	    // where the parenthesis belongs to the call, and a bare parameter list that
		    	    // itself begins with a parenthesised expression. If the predicate fails,
		    	    // branch 2 hands the LPAREN to parameters.
		    	    if (EvaluatePredicate(synpred51_PBTypesGrammarV3Ext_fragment))
		    	    {
		    	        alt115 = 1;
		    	    }
		    	    else
		    	    {
		    	        alt115 = 2;
		    	    }
		    	}
		    	else if (LA115_0 == 5 || LA115_0 == 8 || ( LA115_0 >= BLOB && LA115_0 <= BYTE ) || ( LA115_0 >= CHAR && LA115_0 <= CHARACTER ) || ( LA115_0 >= CLOSE && LA115_0 <= COLON ) || LA115_0 == 26 || LA115_0 == 32 || ( LA115_0 >= DATETIME && LA115_0 <= DECIMAL ) || LA115_0 == 41 || LA115_0 == DIGIT || LA115_0 == DOUBLE || ( LA115_0 >= DQUOTED_STRING && LA115_0 <= DynamicIdentifier ) || LA115_0 == 60 || LA115_0 == 63 || LA115_0 == 67 || LA115_0 == FALSE || LA115_0 == 79 || LA115_0 == 82 || LA115_0 == 88 || LA115_0 == 94 || LA115_0 == IN || LA115_0 == 100 || ( LA115_0 >= INT && LA115_0 <= INTEGER ) || LA115_0 == LCURLY || ( LA115_0 >= LOCAL && LA115_0 <= LONGPTR ) || ( LA115_0 >= MERGE && LA115_0 <= MINUS ) || ( LA115_0 >= NOT && LA115_0 <= NULL ) || LA115_0 == NUMBER || LA115_0 == OPEN || ( LA115_0 >= OUT && LA115_0 <= OUTPUT ) || LA115_0 == PBEXPORT || LA115_0 == PLUS || LA115_0 == 156 || LA115_0 == 163 || LA115_0 == 170 || LA115_0 == REAL || LA115_0 == 176 || LA115_0 == 178 || ( LA115_0 >= STATIC && LA115_0 <= STRING ) || LA115_0 == SUPER || ( LA115_0 >= TIME && LA115_0 <= TIMETYPE ) || ( LA115_0 >= TRIGGER && LA115_0 <= TRUE ) || ( LA115_0 >= UINT && LA115_0 <= UNSIGNEDLONG ) || LA115_0 == UPDATE || LA115_0 == WINDOW )
		    	{
		    	    alt115 = 2;
		    	}
		    	switch (alt115) 
		    	{
		    	    case 1:
		    	        Match(input,LPAREN,Follow._LPAREN_in_stored_procedure_predicate14114); if (state.failed) return ;
		    	        int alt113 = 2;
		    	        int LA113_0 = input.LA(1);
		    	        // This set is the branch 2 start set plus LPAREN. When it does not match,
		    	        // the list inside the parentheses is empty and only RPAREN is expected, so
		    	        // "()" is accepted.
		    	        if (LA113_0 == 5 || LA113_0 == 8 || ( LA113_0 >= BLOB && LA113_0 <= BYTE ) || ( LA113_0 >= CHAR && LA113_0 <= CHARACTER ) || ( LA113_0 >= CLOSE && LA113_0 <= COLON ) || LA113_0 == 26 || LA113_0 == 32 || ( LA113_0 >= DATETIME && LA113_0 <= DECIMAL ) || LA113_0 == 41 || LA113_0 == DIGIT || LA113_0 == DOUBLE || ( LA113_0 >= DQUOTED_STRING && LA113_0 <= DynamicIdentifier ) || LA113_0 == 60 || LA113_0 == 63 || LA113_0 == 67 || LA113_0 == FALSE || LA113_0 == 79 || LA113_0 == 82 || LA113_0 == 88 || LA113_0 == 94 || LA113_0 == IN || LA113_0 == 100 || ( LA113_0 >= INT && LA113_0 <= INTEGER ) || LA113_0 == LCURLY || ( LA113_0 >= LOCAL && LA113_0 <= LONGPTR ) || LA113_0 == LPAREN || ( LA113_0 >= MERGE && LA113_0 <= MINUS ) || ( LA113_0 >= NOT && LA113_0 <= NULL ) || LA113_0 == NUMBER || LA113_0 == OPEN || ( LA113_0 >= OUT && LA113_0 <= OUTPUT ) || LA113_0 == PBEXPORT || LA113_0 == PLUS || LA113_0 == 156 || LA113_0 == 163 || LA113_0 == 170 || LA113_0 == REAL || LA113_0 == 176 || LA113_0 == 178 || ( LA113_0 >= STATIC && LA113_0 <= STRING ) || LA113_0 == SUPER || ( LA113_0 >= TIME && LA113_0 <= TIMETYPE ) || ( LA113_0 >= TRIGGER && LA113_0 <= TRUE ) || ( LA113_0 >= UINT && LA113_0 <= UNSIGNEDLONG ) || LA113_0 == UPDATE || LA113_0 == WINDOW )
		    	        {
		    	            alt113 = 1;
		    	        }
		    	        switch (alt113) 
		    	        {
		    	            case 1:
		    	                PushFollow(Follow._parameters_in_stored_procedure_predicate14118);
		    	                a = parameters();
		    	                PopFollow();
		    	                if (state.failed) return ;
		    	                break;

		    	        }

		    	        Match(input,RPAREN,Follow._RPAREN_in_stored_procedure_predicate14121); if (state.failed) return ;
		    	        break;
		    	    case 2:
		    	        PushFollow(Follow._parameters_in_stored_procedure_predicate14133);
		    	        b = parameters();
		    	        PopFollow();
		    	        if (state.failed) return ;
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
		        LeaveRule("stored_procedure_predicate", 155);
		    	
		    }
		    return ;
		}
		// $ANTLR end "stored_procedure_predicate"

	}
}
