/*
 * Parses CONTINUE, EXIT and CHOOSE CASE statements and single CASE labels, reading tokens from the
 * shared input stream with LA/LT lookahead and calling sibling rules such as delim, expression,
 * continue_sub and choose_case_part. Errors set state.failed and return while backtracking;
 * otherwise they are reported and recovered from inside the rule. Each of the three statement
 * rules ends with an optional SEMI followed by an optional delim. case_expression returns the
 * dependency links of its expressions. choose_statement gathers its selector link plus each case
 * part's links and passes them to ProcessExpressionLinks once the whole statement has matched.
 * Link collection, the ChooseStatement stack entry and link processing happen only when
 * state.backtracking is zero, so speculative parses leave no trace.
 */
#pragma warning disable 168, 219

#pragma warning disable 162

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	using System;
	using System.Collections.Generic;

	using Antlr.Runtime;
    using Talmerex.VisualExpert.ParserManagerV2; 

/*************************************************************************/
    public partial class PBTypesGrammarV3ExtParser 
{
	#region Rules

	////  public rule  continue_statement
	// $ANTLR start "continue_statement"
	// PBTypesGrammarParserV3.g3:548:1: continue_statement : continue_sub ( SEMI )? ( delim )? ;
	[GrammarRule("continue_statement")]
	private void continue_statement()
	{
		// Marks entry to rule 105; the matching LeaveRule in the inner finally runs on every exit
		// path, including the early returns taken after state.failed.
		EnterRule("continue_statement", 105);
		try
		{
			try
			{
				// PBTypesGrammarParserV3.g3:549:2: ( continue_sub ( SEMI )? ( delim )? )
				// PBTypesGrammarParserV3.g3:549:5: continue_sub ( SEMI )? ( delim )?
				{
				  	// PushFollow records the follow set for continue_sub so error recovery inside
				  	// it knows which tokens may legally come next; PopFollow removes it again
				  	// before the optional parts are examined.
				  	PushFollow(Follow._continue_sub_in_continue_statement9131);
				  	continue_sub();

				  	PopFollow();

				  	// While backtracking, a failing sub-rule sets state.failed instead of
				  	// throwing; returning at once stops the rest of the statement from being tried
				  	// on a prefix that has already failed.
				  	if (state.failed) return ;
				  	// PBTypesGrammarParserV3.g3:549:17: ( SEMI )?
		  			int alt140 = 2;
			  		// alt140 starts at 2, meaning skip the optional part; only a SEMI as the very
			  		// next token selects the semicolon.
			  		try { DebugEnterSubRule(140);
			  		int LA140_0 = input.LA(1);
			  		if (LA140_0 == SEMI)
			  		{
			  		    alt140 = 1;
			  		}
					} finally { DebugExitSubRule(140); }
					switch (alt140) 
			  		{
					case 1:
				  		DebugEnterAlt(1);
					  	// PBTypesGrammarParserV3.g3:0:0: SEMI
					  	{
					  	  	Match(input, SEMI, Follow._SEMI_in_continue_statement9133); if (state.failed) return ;

					  	}
					  	break;
			  		}
			  		DebugLocation(549, 23);
				  	// PBTypesGrammarParserV3.g3:549:23: ( delim )?
		  			int alt141 = 2;
			  		try { DebugEnterSubRule(141);
			  		int LA141_0 = input.LA(1);
			  		// The optional delim is taken in three cases: the next token is NEWLINE; the
			  		// next token is EndOfFile and the one after is in the listed set of token
			  		// types; or the next three tokens are all EndOfFile. Any other lookahead
			  		// leaves alt141 at 2 and the rule ends without a delim.
			  		if (LA141_0 == TokenTypes.EndOfFile)
			  		{
			  		    int LA141_1 = input.LA(2);
			  		    if (LA141_1 == 5 || LA141_1 == 8 || (LA141_1 >= BLOB && LA141_1 <= BYTE) || (LA141_1 >= CALL && LA141_1 <= CHARACTER)
			  		        || (LA141_1 >= CHOOSE && LA141_1 <= COLON) || LA141_1 == COMMIT || (LA141_1 >= CONNECT && LA141_1 <= CONTINUE) || LA141_1 == CREATE
			  		        || (LA141_1 >= DATETIME && LA141_1 <= DESCRIBE) || (LA141_1 >= DESTROY && LA141_1 <= DISCONNECT) || LA141_1 == 48 || LA141_1 == 50
			  		        || (LA141_1 >= DQUOTED_STRING && LA141_1 <= DynamicIdentifier) || (LA141_1 >= ELSE && LA141_1 <= ENUM) || (LA141_1 >= EVENT && LA141_1 <= EXIT)
			  		        || LA141_1 == EXTERNAL || (LA141_1 >= FALSE && LA141_1 <= FINALLY) || (LA141_1 >= FOR && LA141_1 <= FORWARD) || LA141_1 == FUNCTION
			  		        || (LA141_1 >= GLOBAL && LA141_1 <= GOTO) || (LA141_1 >= HALT && LA141_1 <= HashIF) || LA141_1 == 94 || LA141_1 == 96
			  		        || (LA141_1 >= IN && LA141_1 <= INTEGER) || (LA141_1 >= LOCAL && LA141_1 <= LOOP) || LA141_1 == MERGE || LA141_1 == 137
			  		        || LA141_1 == NULL || LA141_1 == 141 || (LA141_1 >= ON && LA141_1 <= OPEN) || (LA141_1 >= OUT && LA141_1 <= OUTPUT)
			  		        || LA141_1 == 149 || LA141_1 == 156 || LA141_1 == 158 || (LA141_1 >= PRIVATE && LA141_1 <= PROTECTEDWRITE)
			  		        || LA141_1 == 168 || LA141_1 == 170 || LA141_1 == 174 || (LA141_1 >= RELEASE && LA141_1 <= ROLLBACK)
			  		        || (LA141_1 >= SELECT && LA141_1 <= SELECTBLOB) || LA141_1 == SHARED || (LA141_1 >= STATIC && LA141_1 <= SUPER) || LA141_1 == THROW
			  		        || (LA141_1 >= TIME && LA141_1 <= TIMETYPE) || (LA141_1 >= TRIGGER && LA141_1 <= TYPE) || (LA141_1 >= UINT && LA141_1 <= UNSIGNEDLONG)
			  		        || (LA141_1 >= UPDATE && LA141_1 <= UPDATEBLOB) || LA141_1 == WINDOW)
			  		    {
			  		        alt141 = 1;
			  		    }
			  		    else if (LA141_1 == TokenTypes.EndOfFile)
			  		    {
			  		        // Three EndOfFile lookaheads in a row still select delim; two
			  		        // EndOfFile tokens followed by a type outside the listed set do not.
			  		        int LA141_2 = input.LA(3);
			  		        if (LA141_2 == TokenTypes.EndOfFile)
			  		        {
			  		            alt141 = 1;
			  		        }
			  		    }
			  		}
			  		else if (LA141_0 == NEWLINE)
			  		{
			  		    alt141 = 1;
			  		}
					} finally { DebugExitSubRule(141); }
					switch (alt141) 
			  		{
					case 1:
				  		DebugEnterAlt(1);
					  	// PBTypesGrammarParserV3.g3:0:0: delim
					  	{
					  	  	PushFollow(Follow._delim_in_continue_statement9136);
					  	  	// delim is entered only after the lookahead above has chosen it, so
					  	  	// any mismatch inside it is its own error rather than a missing
					  	  	// optional part.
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
				// Outside backtracking a RecognitionException is reported and Recover then skips
				// input to resynchronise; the method returns normally, so the caller does not see
				// the exception.
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("continue_statement", 105);
			}
		}
		finally 
		{
		}
		return ;
	}
	// $ANTLR end "continue_statement"

	////  public rule  exit_statement_sub
	// $ANTLR start "exit_statement_sub"
	// PBTypesGrammarParserV3.g3:538:1: exit_statement_sub : EXIT ;
	[GrammarRule("exit_statement_sub")]
	private void exit_statement_sub()
	{
		// Rule 106 matches exactly one token; unlike continue_statement it is also wrapped in
		// DebugEnterRule/DebugExitRule calls.
		EnterRule("exit_statement_sub", 106);
		try { DebugEnterRule(GrammarFileName, "exit_statement_sub");
		DebugLocation(538, 1);
		try
		{
			// PBTypesGrammarParserV3.g3:539:2: ( EXIT )
			DebugEnterAlt(1);
			// PBTypesGrammarParserV3.g3:539:4: EXIT
			{
			DebugLocation(539, 4);
			  // On a mismatch while backtracking, Match sets state.failed and the rule returns;
			  // otherwise the RecognitionException reaches the catch below.
			  Match(input,EXIT,Follow._EXIT_in_exit_statement_sub9152); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("exit_statement_sub", 106);
		}
		DebugLocation(540, 1);
		} finally { DebugExitRule(GrammarFileName, "exit_statement_sub"); }

		return ;
	}
	// $ANTLR end "exit_statement_sub"

	////  public rule  exit_statement
	// $ANTLR start "exit_statement"
	// PBTypesGrammarParserV3.g3:532:1: exit_statement : exit_statement_sub ( SEMI )? ( delim )? ;
	[GrammarRule("exit_statement")]
	private void exit_statement()
	{
		// Same shape as continue_statement, with exit_statement_sub in place of continue_sub: the
		// keyword, an optional SEMI, then an optional delim, under rule index 107.
		EnterRule("exit_statement", 107);
		try
		{
			try
			{
				// PBTypesGrammarParserV3.g3:533:2: ( exit_statement_sub ( SEMI )? ( delim )? )
				// PBTypesGrammarParserV3.g3:533:4: exit_statement_sub ( SEMI )? ( delim )?
				{
				  	PushFollow(Follow._exit_statement_sub_in_exit_statement9170);
				  	exit_statement_sub();

				  	PopFollow();

				  	if (state.failed) return ;
				  	// PBTypesGrammarParserV3.g3:534:3: ( SEMI )?
		  			int alt143 = 2;
			  		try { DebugEnterSubRule(143);
			  		// Switch form of the same test used for alt140: only SEMI selects the optional
			  		// semicolon, and every other token leaves alt143 at 2.
			  		switch ( input.LA(1) ) 
			  		{
			  		    case SEMI:
			  		    	{
			  		    	alt143 = 1;
			  		    	}
			  		        break;
			  		}
			  		} finally { DebugExitSubRule(143); }
			  		switch (alt143) 
			  		{
						case 1:
						  	DebugEnterAlt(1);
						  	// PBTypesGrammarParserV3.g3:0:0: SEMI
						  	{
						  	  	Match(input, SEMI, Follow._SEMI_in_exit_statement9172); if (state.failed) return ;

						  	}
						  	break;
			  		}
			  		DebugLocation(534, 9);
				  	// PBTypesGrammarParserV3.g3:535:2: ( delim )?
		  			int alt144 = 2;
			  		try { DebugEnterSubRule(144);
			  		// Identical delim decision to the one in continue_statement: NEWLINE,
			  		// EndOfFile followed by a listed token type, or three EndOfFile tokens.
			  		int LA144_0 = input.LA(1);
			  		if (LA144_0 == TokenTypes.EndOfFile)
			  		{
			  		    int LA144_1 = input.LA(2);
			  		    if (LA144_1 == 5 || LA144_1 == 8 || (LA144_1 >= BLOB && LA144_1 <= BYTE) || (LA144_1 >= CALL && LA144_1 <= CHARACTER)
			  		        || (LA144_1 >= CHOOSE && LA144_1 <= COLON) || LA144_1 == COMMIT || (LA144_1 >= CONNECT && LA144_1 <= CONTINUE) || LA144_1 == CREATE
			  		        || (LA144_1 >= DATETIME && LA144_1 <= DESCRIBE) || (LA144_1 >= DESTROY && LA144_1 <= DISCONNECT) || LA144_1 == 48 || LA144_1 == 50
			  		        || (LA144_1 >= DQUOTED_STRING && LA144_1 <= DynamicIdentifier) || (LA144_1 >= ELSE && LA144_1 <= ENUM) || (LA144_1 >= EVENT && LA144_1 <= EXIT)
			  		        || LA144_1 == EXTERNAL || (LA144_1 >= FALSE && LA144_1 <= FINALLY) || (LA144_1 >= FOR && LA144_1 <= FORWARD) || LA144_1 == FUNCTION
			  		        || (LA144_1 >= GLOBAL && LA144_1 <= GOTO) || (LA144_1 >= HALT && LA144_1 <= HashIF) || LA144_1 == 94 || LA144_1 == 96
			  		        || (LA144_1 >= IN && LA144_1 <= INTEGER) || (LA144_1 >= LOCAL && LA144_1 <= LOOP) || LA144_1 == MERGE || LA144_1 == 137
			  		        || LA144_1 == NULL || LA144_1 == 141 || (LA144_1 >= ON && LA144_1 <= OPEN) || (LA144_1 >= OUT && LA144_1 <= OUTPUT)
			  		        || LA144_1 == 149 || LA144_1 == 156 || LA144_1 == 158 || (LA144_1 >= PRIVATE && LA144_1 <= PROTECTEDWRITE)
			  		        || LA144_1 == 168 || LA144_1 == 170 || LA144_1 == 174 || (LA144_1 >= RELEASE && LA144_1 <= ROLLBACK)
			  		        || (LA144_1 >= SELECT && LA144_1 <= SELECTBLOB) || LA144_1 == SHARED || (LA144_1 >= STATIC && LA144_1 <= SUPER) || LA144_1 == THROW
			  		        || (LA144_1 >= TIME && LA144_1 <= TIMETYPE) || (LA144_1 >= TRIGGER && LA144_1 <= TYPE) || (LA144_1 >= UINT && LA144_1 <= UNSIGNEDLONG)
			  		        || (LA144_1 >= UPDATE && LA144_1 <= UPDATEBLOB) || LA144_1 == WINDOW)
			  		    {
			  		        alt144 = 1;
			  		    }
			  		    else if (LA144_1 == TokenTypes.EndOfFile)
			  		    {
			  		        int LA144_2 = input.LA(3);
			  		        if (LA144_2 == TokenTypes.EndOfFile)
			  		        {
			  		            alt144 = 1;
			  		        }
			  		    }
			  		}
			  		else if (LA144_0 == NEWLINE)
			  		{
			  		    alt144 = 1;
			  		}
					} finally { DebugExitSubRule(144); }
					switch (alt144) 
			  		{
					case 1:
				  		DebugEnterAlt(1);
					  	// PBTypesGrammarParserV3.g3:0:0: delim
					  	{
					  	  	PushFollow(Follow._delim_in_exit_statement9175);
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
				Recover(input,re);
			}
			finally
			{
				LeaveRule("exit_statement", 107);
			}
		}
		finally 
		{
		}
		return ;
	}
	// $ANTLR end "exit_statement"

	////  public rule  case_expression
	// $ANTLR start "case_expression"
	// PBTypesGrammarParserV3.g3:988:1: case_expression returns [List<VEDependantLink> links] : ( expression ( TO expression )? | IS ( EQUAL | GREATER | LESS | LESSEQUAL | GREATERLESS ) expression );
	[GrammarRule("case_expression")]
	private PBTypesGrammarV3ExtParser.case_expression_return case_expression()
	{
	 	EnterRule("case_expression", 108);
		// retval carries the Start and Stop tokens and the links list. links is created before
		// parsing begins, so the caller gets an empty, non-null list even when the rule returns
		// early on failure.
		PBTypesGrammarV3ExtParser.case_expression_return retval = new PBTypesGrammarV3ExtParser.case_expression_return(this);
		// Start is the first token of the label; Stop is set to the last consumed token only on
		// the normal path after an alternative has fully matched.
		retval.Start = input.LT(1);
		VEDependantLink expression274 = default(VEDependantLink);
		VEDependantLink expression275 = default(VEDependantLink);
		VEDependantLink expression276 = default(VEDependantLink);

		retval.links = new List<VEDependantLink>();
		try { DebugEnterRule(GrammarFileName, "case_expression");
		DebugLocation(988, 1);
		try
		{
			// PBTypesGrammarParserV3.g3:989:2: ( expression ( TO expression )? | IS ( EQUAL | GREATER | LESS | LESSEQUAL | GREATERLESS ) expression )
			int alt152 = 2;
			try { DebugEnterDecision(152, false);
			// The first alternative is chosen when the next token is in the listed set; IS selects
			// the comparison form. Any other token raises NoViableAltException for decision 399,
			// or only sets state.failed while backtracking.
			int LA152_0 = input.LA(1);
			if (LA152_0 == 5 || LA152_0 == 8 || (LA152_0 >= BLOB && LA152_0 <= BYTE) || (LA152_0 >= CHAR && LA152_0 <= CHARACTER)
			    || (LA152_0 >= CLOSE && LA152_0 <= COLON) || LA152_0 == COMMIT || LA152_0 == CREATE || (LA152_0 >= DATETIME && LA152_0 <= DECIMAL)
			    || LA152_0 == DESCRIBE || LA152_0 == 44 || LA152_0 == 50 || (LA152_0 >= DQUOTED_STRING && LA152_0 <= DynamicIdentifier)
			    || LA152_0 == ENUM || LA152_0 == EVENT || LA152_0 == EXTERNAL || LA152_0 == FALSE || LA152_0 == FUNCTION || LA152_0 == 82
			    || LA152_0 == HALT || LA152_0 == 94 || LA152_0 == IN || LA152_0 == 100 || (LA152_0 >= INT && LA152_0 <= INTEGER)
			    || LA152_0 == LCURLY || (LA152_0 >= LOCAL && LA152_0 <= LONGPTR) || LA152_0 == LPAREN || (LA152_0 >= MERGE && LA152_0 <= MINUS)
			    || (LA152_0 >= NOT && LA152_0 <= NULL) || LA152_0 == 141 || LA152_0 == OPEN || (LA152_0 >= OUT && LA152_0 <= OUTPUT)
			    || LA152_0 == 149 || LA152_0 == 151 || LA152_0 == 156 || LA152_0 == 163 || LA152_0 == 170 || LA152_0 == 174
			    || LA152_0 == RELEASE || LA152_0 == ROLLBACK || (LA152_0 >= STATIC && LA152_0 <= STRING) || LA152_0 == SUPER
			    || (LA152_0 >= TIME && LA152_0 <= TIMETYPE) || (LA152_0 >= TRIGGER && LA152_0 <= TRUE) || (LA152_0 >= UINT && LA152_0 <= UNSIGNEDLONG)
			    || LA152_0 == UPDATE || LA152_0 == WINDOW)
			{
				alt152 = 1;
			}
			else if (LA152_0 == IS)
			{
				alt152 = 2;
			}
			else
			{
			    if (state.backtracking > 0) {state.failed = true; return retval;}
			    NoViableAltException nvae = new NoViableAltException("", 399, 0, input);

			    DebugRecognitionException(nvae);
			    throw nvae;
			}

			} finally { DebugExitDecision(152); }
			switch (alt152) 
			{
			case 1:
				DebugEnterAlt(1);
				// PBTypesGrammarParserV3.g3:989:5: expression ( TO expression )?
				{
				DebugLocation(989, 5);
				PushFollow(Follow._expression_in_case_expression9197);
				expression274 = expression();
				PopFollow();
				if (state.failed) return retval;
				// Links are recorded only outside backtracking, so a speculative pass followed by
				// the real parse does not add the same expression twice.
				if (state.backtracking == 0) retval.links.Add(expression274);
				DebugLocation(990, 4);
				// PBTypesGrammarParserV3.g3:990:4: ( TO expression )?
				int alt150 = 2;
				try { DebugEnterSubRule(150);
				// An optional TO clause adds a second expression. For a label like 1 TO 5, links
				// becomes [link of 1, link of 5]; a plain 7 gives a single link.
				switch ( input.LA(1) ) 
				{
				    case TO:
				    	{
				    	alt150 = 1;
				    	}
				        break;
				}

				} finally { DebugExitSubRule(150); }
				switch (alt150) 
				{
				case 1:
					DebugEnterAlt(1);
					// PBTypesGrammarParserV3.g3:990:5: TO expression
					{
					DebugLocation(990, 5);
					Match(input,TO,Follow._TO_in_case_expression9211); if (state.failed) return retval;
					DebugLocation(990, 8);
					PushFollow(Follow._expression_in_case_expression9215);
					expression275 = expression();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) retval.links.Add(expression275);

					}
					break;

				}

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// PBTypesGrammarParserV3.g3:991:5: IS ( EQUAL | GREATER | LESS | LESSEQUAL | GREATERLESS ) expression
				{
				DebugLocation(991, 5);
				Match(input,IS,Follow._IS_in_case_expression9227); if (state.failed) return retval;
				DebugLocation(992, 4);
				// Any one of EQUAL, the GREATER..GREATERLESS range or the LESS..LESSEQUAL range is
				// consumed as the operator. Its kind is not kept; only the following expression's
				// link is added, so IS > 3 yields exactly one link.
				if (input.LA(1) == EQUAL || (input.LA(1) >= GREATER && input.LA(1) <= GREATERLESS) || (input.LA(1) >= LESS && input.LA(1) <= LESSEQUAL))
				{
				    input.Consume();
				    // Consuming the operator by hand clears errorRecovery and failed, the same
				    // flags a successful Match would leave cleared.
				    state.errorRecovery = false;state.failed = false;
				}
				else
				{
				    if (state.backtracking > 0) {state.failed = true; return retval;}
				    MismatchedSetException mse = new MismatchedSetException(null, input);
				    DebugRecognitionException(mse);
				    throw mse;
				}

				DebugLocation(999, 3);
				PushFollow(Follow._expression_in_case_expression9257);
				expression276 = expression();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) retval.links.Add(expression276);

				}
				break;

			}
			// LT(-1) is the last token consumed, so Start..Stop spans the whole label on success.
			retval.Stop = input.LT(-1);


		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("case_expression", 108);
		}
		DebugLocation(1000, 1);
		} finally { DebugExitRule(GrammarFileName, "case_expression"); }
		return retval;

	}
	// $ANTLR end "case_expression"

	private void EnterRule_choose_statement()
	{
		// The stack entry is pushed only outside backtracking; LeaveRule_choose_statement applies
		// the same test, so push and pop stay paired when the backtracking level is the same at
		// entry and exit.
		if (state.backtracking != 0)
			return;
		AddToStack(VEPBMethodsStack.VEPBMethodType.ChooseStatement);
	}

	/// <summary>
	/// Pops the ChooseStatement entry pushed by EnterRule_choose_statement, skipping the pop while
	/// backtracking just as the push was skipped.
	/// </summary>
	private void LeaveRule_choose_statement()
	{
		if (state.backtracking != 0)
			return;
		RemoveFromStack(VEPBMethodsStack.VEPBMethodType.ChooseStatement);
	}

	////  public rule  choose_statement
	// $ANTLR start "choose_statement"
	// PBTypesGrammarParserV3.g3:208:1: choose_statement : CHOOSE CASE expression ( SEMI | delim )+ ( choose_case_part )+ END CHOOSE ( SEMI )? ( delim )? ;
	[GrammarRule("choose_statement")]
	private void choose_statement()
	{
	 	// The push happens before EnterRule and the pop after LeaveRule in the finally. The
	 	// ChooseStatement entry therefore encloses everything parsed inside the statement,
	 	// including nested case parts, and is removed on early returns and after recovered errors.
	 	EnterRule_choose_statement(); 
		EnterRule("choose_statement", 109);
		VEDependantLink expression321 = default(VEDependantLink);
		PBTypesGrammarV3ExtParser.choose_case_part_return choose_case_part322 = default(PBTypesGrammarV3ExtParser.choose_case_part_return);

		// expressionLinks gets the selector's link first, then each case part's links in order; it
		// is processed only after END CHOOSE and the trailing separators have matched.
		List<VEDependantLink> expressionLinks = new List<VEDependantLink>(); 
		try { DebugEnterRule(GrammarFileName, "choose_statement");
		DebugLocation(208, 1);
		try
		{
			// PBTypesGrammarParserV3.g3:209:2: ( CHOOSE CASE expression ( SEMI | delim )+ ( choose_case_part )+ END CHOOSE ( SEMI )? ( delim )? )
			DebugEnterAlt(1);
			// PBTypesGrammarParserV3.g3:210:3: CHOOSE CASE expression ( SEMI | delim )+ ( choose_case_part )+ END CHOOSE ( SEMI )? ( delim )?
			{
			DebugLocation(210, 3);
			Match(input,CHOOSE,Follow._CHOOSE_in_choose_statement9284); if (state.failed) return ;
			DebugLocation(210, 11);
			Match(input,CASE,Follow._CASE_in_choose_statement9286); if (state.failed) return ;
			DebugLocation(210, 15);
			PushFollow(Follow._expression_in_choose_statement9290);
			expression321 = expression();
			PopFollow();
			if (state.failed) return ;
			if (state.backtracking == 0) expressionLinks.Add(expression321);
			DebugLocation(211, 5);
			// cnt153 counts iterations of the (SEMI | delim)+ loop; at least one separator is
			// required after the selector expression.
			int cnt153 = 0;
			try { DebugEnterSubRule(153);
			bool stop_suba = false;
			while (!stop_suba)
			{
				// alt153 starts at 4, which falls to the default exit branch. The order of tests
				// matters: SEMI first, then EndOfFile or NEWLINE for delim, and only then the
				// token text, lower-cased and compared with #begin_disable_ufa and
				// #end_disable_ufa.
				int alt153 = 4;
				try { DebugEnterDecision(153, false);
				int LA153_0 = input.LA(1);
				if (LA153_0 == SEMI)
				{
				    alt153 = 1;
				}
				else if (LA153_0 == TokenTypes.EndOfFile || LA153_0 == NEWLINE)
				{
				    alt153 = 2;
				}
				else if (input.LT(1).Text.ToLowerInvariant() == "#begin_disable_ufa" || input.LT(1).Text.ToLowerInvariant() == "#end_disable_ufa")
				{
				    alt153 = 3;
				}
				} finally { DebugExitDecision(153); }
				switch ( alt153 ) 
				{
				case 1:
					DebugEnterAlt(1);
					// PBTypesGrammarParserV3.g3:212:6: SEMI
					{
					DebugLocation(212, 6);
					Match(input,SEMI,Follow._SEMI_in_choose_statement9304); if (state.failed) return ;

					}
					break;
				case 2:
					DebugEnterAlt(2);
					// PBTypesGrammarParserV3.g3:213:6: delim
					{
					DebugLocation(213, 6);
					PushFollow(Follow._delim_in_choose_statement9308);
					delim();
					PopFollow();
					if (state.failed) return ;

					}
					break;
				case 3:
					DebugEnterAlt(3);
					// PBTypesGrammarParserV3.g3:214:5: {...}? .
					{
					DebugLocation(214, 5);
					// A marker token is consumed without a type match and counts as a separator,
					// so a marker alone satisfies the at-least-one requirement.
					input.Consume();
					state.errorRecovery = false;state.failed = false;

					}
					break;

				default:
					// Example: SEMI, NEWLINE, then CASE gives two iterations, and at CASE the
					// default branch sees cnt153 = 2 and stops. If CASE follows the expression
					// directly, cnt153 is 0 and EarlyExitException 400 is thrown, or state.failed
					// is set while backtracking.
					if (cnt153 >= 1)
					{
						stop_suba = true;
						break;
					}

				    if (state.backtracking > 0) {state.failed = true; return ;}
			            EarlyExitException eee153 = new EarlyExitException(400, input);
			            DebugRecognitionException(eee153);
			            throw eee153;
				}
				cnt153++;
			}

			} finally { DebugExitSubRule(153); }

			DebugLocation(215, 5);
			// cnt154 counts case parts. Each iteration starts only on a CASE token, so the loop
			// ends at the first non-CASE token, which must then be END.
			int cnt154 = 0;
			try { DebugEnterSubRule(154);
			bool stop_suba = false;
			while (!stop_suba)
			{
				int alt154 = 2;
				try { DebugEnterDecision(154, false);
				switch ( input.LA(1) ) 
				{
				case CASE:
					{
					alt154 = 1;
					}
					break;

				}
				} finally { DebugExitDecision(154); }
				switch ( alt154 ) 
				{
				case 1:
					DebugEnterAlt(1);
					// PBTypesGrammarParserV3.g3:215:8: choose_case_part
					{
					DebugLocation(215, 8);
					PushFollow(Follow._choose_case_part_in_choose_statement9325);
					choose_case_part322 = choose_case_part();
					PopFollow();
					if (state.failed) return ;
					// Each case part's links are appended after the selector's link, and only
					// outside backtracking.
					if (state.backtracking == 0) expressionLinks.AddRange(((choose_case_part322 != null) ? choose_case_part322.links : default(List<VEDependantLink>)));

					}
					break;

				default:
					// With zero case parts, the default branch raises EarlyExitException 401, or
					// sets state.failed while backtracking.
					if (cnt154 >= 1)
					{
						stop_suba = true;
						break;
					}

				    if (state.backtracking > 0) {state.failed = true; return ;}
			            EarlyExitException eee154 = new EarlyExitException(401, input);
			            DebugRecognitionException(eee154);
			            throw eee154;
				}
				cnt154++;
			}

			} finally { DebugExitSubRule(154); }

			DebugLocation(217, 3);
			// END followed by CHOOSE closes the statement; a mismatch here goes to the catch when
			// not backtracking.
			Match(input,END,Follow._END_in_choose_statement9367); if (state.failed) return ;
			DebugLocation(217, 7);
			Match(input,CHOOSE,Follow._CHOOSE_in_choose_statement9369); if (state.failed) return ;
			DebugLocation(218, 2);
			int alt155 = 2;
			try { DebugEnterSubRule(155);
			int LA155_0 = input.LA(1);
			// Only a SEMI directly after END CHOOSE selects the optional semicolon.
			if (LA155_0 == SEMI)
			{
			    alt155 = 1;
			}
			} finally { DebugExitSubRule(155); }
			switch (alt155) 
			{
			case 1:
				DebugEnterAlt(1);
				// PBTypesGrammarParserV3.g3:0:0: SEMI
				{
				DebugLocation(218, 5);
				Match(input, SEMI, Follow._SEMI_in_choose_statement9371); if (state.failed) return ;

				}
				break;

			}
			DebugLocation(220, 5);
			// PBTypesGrammarParserV3.g3:220:5: ( delim )?
			int alt156 = 2;
			try { DebugEnterSubRule(156);
			int LA156_0 = input.LA(1);
			// Same delim decision as the other two statements: NEWLINE, EndOfFile followed by a
			// listed token type, or three EndOfFile tokens.
			if (LA156_0 == TokenTypes.EndOfFile)
			{
			    int LA156_1 = input.LA(2);
			    if (LA156_1 == 5 || LA156_1 == 8 || (LA156_1 >= BLOB && LA156_1 <= BYTE) || (LA156_1 >= CALL && LA156_1 <= CHARACTER)
			        || (LA156_1 >= CHOOSE && LA156_1 <= COLON) || LA156_1 == COMMIT || (LA156_1 >= CONNECT && LA156_1 <= CONTINUE) || LA156_1 == CREATE
			        || (LA156_1 >= DATETIME && LA156_1 <= DESCRIBE) || (LA156_1 >= DESTROY && LA156_1 <= DISCONNECT) || LA156_1 == 48 || LA156_1 == 50
			        || (LA156_1 >= DQUOTED_STRING && LA156_1 <= DynamicIdentifier) || (LA156_1 >= ELSE && LA156_1 <= ENUM) || (LA156_1 >= EVENT && LA156_1 <= EXIT)
			        || LA156_1 == EXTERNAL || (LA156_1 >= FALSE && LA156_1 <= FINALLY) || (LA156_1 >= FOR && LA156_1 <= FORWARD) || LA156_1 == FUNCTION
			        || (LA156_1 >= GLOBAL && LA156_1 <= GOTO) || (LA156_1 >= HALT && LA156_1 <= HashIF) || LA156_1 == 94 || LA156_1 == 96
			        || (LA156_1 >= IN && LA156_1 <= INTEGER) || (LA156_1 >= LOCAL && LA156_1 <= LOOP) || LA156_1 == MERGE || LA156_1 == 137
			        || LA156_1 == NULL || LA156_1 == 141 || (LA156_1 >= ON && LA156_1 <= OPEN) || (LA156_1 >= OUT && LA156_1 <= OUTPUT)
			        || LA156_1 == 149 || LA156_1 == 156 || LA156_1 == 158 || (LA156_1 >= PRIVATE && LA156_1 <= PROTECTEDWRITE)
			        || LA156_1 == 168 || LA156_1 == 170 || LA156_1 == 174 || (LA156_1 >= RELEASE && LA156_1 <= ROLLBACK)
			        || (LA156_1 >= SELECT && LA156_1 <= SELECTBLOB) || LA156_1 == SHARED || (LA156_1 >= STATIC && LA156_1 <= SUPER) || LA156_1 == THROW
			        || (LA156_1 >= TIME && LA156_1 <= TIMETYPE) || (LA156_1 >= TRIGGER && LA156_1 <= TYPE) || (LA156_1 >= UINT && LA156_1 <= UNSIGNEDLONG)
			        || (LA156_1 >= UPDATE && LA156_1 <= UPDATEBLOB) || LA156_1 == WINDOW)
			    {
			        alt156 = 1;
			    }
			    else if (LA156_1 == TokenTypes.EndOfFile)
			    {
			        int LA156_2 = input.LA(3);
			        if (LA156_2 == TokenTypes.EndOfFile)
			        {
			            alt156 = 1;
			        }
			    }
			}
			else if (LA156_0 == NEWLINE)
			{
			    alt156 = 1;
			}
			} finally { DebugExitSubRule(156); }
			switch (alt156) 
			{
			case 1:
				DebugEnterAlt(1);
				// PBTypesGrammarParserV3.g3:0:0: delim
				{
				DebugLocation(220, 5);
				PushFollow(Follow._delim_in_choose_statement9374);
				delim();
				PopFollow();
				if (state.failed) return ;

				}
				break;

			}

			DebugLocation(222, 3);
			// ProcessExpressionLinks runs once for each fully matched statement, receiving the
			// selector and case links together. A statement that fails, returns early or throws
			// never reaches this line, so its collected links are dropped.
			if (state.backtracking == 0) ProcessExpressionLinks(expressionLinks);

			}

		}
		catch (RecognitionException re)
		{
			// The error is reported and the input resynchronised here; the finally below still
			// calls LeaveRule and pops the ChooseStatement entry.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("choose_statement", 109);
			// The pop comes after LeaveRule, the reverse of the entry order, so the stack entry
			// outlives the rule's own bookkeeping.
			LeaveRule_choose_statement();
		}
		DebugLocation(223, 1);
		} finally { DebugExitRule(GrammarFileName, "choose_statement"); }
		return ;
	}
	// $ANTLR end "choose_statement"
	
	#endregion Rules

	}
}
