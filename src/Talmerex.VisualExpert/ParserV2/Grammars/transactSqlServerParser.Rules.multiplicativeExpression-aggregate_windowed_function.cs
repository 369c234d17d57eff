namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Generic.Dictionary<object, object>;



using Antlr.Runtime.Tree;
using System.Collections.Generic; 



public partial class transactSqlServerParser : BaseParser
{
	// $ANTLR start "multiplicativeExpression"
	// transactSqlServer.g:497:1: multiplicativeExpression : unaryExpression ( ( Asterisk | Slash | Percent ) unaryExpression )* ;
	[GrammarRuleAttribute("multiplicativeExpression")]
	private void multiplicativeExpression()
	{
		// EnterRule is paired with LeaveRule in the finally block, so the rule exit is signalled
		// even on an early return or a caught exception; every rule below follows the same
		// pairing.
		EnterRule("multiplicativeExpression", 83);
		try 
    	{
    		// transactSqlServer.g:498:7: ( unaryExpression ( ( Asterisk | Slash | Percent ) unaryExpression )* )
    		// transactSqlServer.g:498:9: unaryExpression ( ( Asterisk | Slash | Percent ) unaryExpression )*
    		{
    		// The follow set is pushed before a subrule call and popped after it, so error
    		// recovery inside unaryExpression can resynchronize on tokens that may legally come
    		// next here; the same pattern wraps every subrule call in this class.
    		PushFollow(Follow._unaryExpression_in_multiplicativeExpression5866);
    		unaryExpression();
    		PopFollow();
    		// While backtracking, a failing subrule sets state.failed instead of throwing, so each
    		// call is followed by this check to unwind at once without consuming more input.
    		if (state.failed) return;
    		// transactSqlServer.g:498:25: ( ( Asterisk | Slash | Percent ) unaryExpression )*
    		try { DebugEnterSubRule(17);
    		// Zero or more operator and operand pairs are read in a flat loop, with no tree built
    		// here; for example `a * b / c` runs the body twice and leaves when the token after c
    		// is not an operator.
    		while (true)
    		{
    			// alt17 starts at 2, the exit choice, so any token not recognized by the tests
    			// below ends the loop.
    			int alt17=2;
    			try { DebugEnterDecision(17, false);
    			int LA17_0 = input.LA(1);

    			// An asterisk needs two tokens of lookahead: it counts as multiplication only when
    			// the token after it can begin a unaryExpression. For `a * b`, LA(1) is Asterisk
    			// and LA(2) is Regular_Identifier, so alt17 becomes 1; for `a * ,` LA(2) is Comma,
    			// alt17 stays 2 and the asterisk is left unconsumed for the caller.
    			if ((LA17_0==Asterisk))
    			{
    				switch (input.LA(2))
    				{
    				// These cases are exactly the tokens primaryExpression can start with, plus
    				// Left_Paren and Tilde, which together form the start set of unaryExpression;
    				// the numeric cases are token types with no symbolic name in this code.
    				case Regular_Identifier:
    				case RANK:
    				case NULL:
    				case TRUE:
    				case UNKNOWN:
    				case Left_Paren:
    				case Unsigned_Large_Integer:
    				case Signed_Large_Integer:
    				case Signed_Float:
    				case 229:
    				case 137:
    				case Tilde:
    				case NTILE:
    				case Unsigned_Float:
    				case 266:
    				case 155:
    				case ROW_NUMBER:
    				case 106:
    				case 80:
    				case 56:
    				case 42:
    				case 29:
    				case 44:
    				case 61:
    				{
    					alt17 = 1;
    				}
    				break;

    				}

    			}
    			else if ((LA17_0==Percent||LA17_0==Slash))
    			{
    				// Slash and Percent have no other meaning at this point, so a single token of
    				// lookahead is enough to continue the loop.
    				alt17 = 1;
    			}


    			} finally { DebugExitDecision(17); }
    			switch ( alt17 )
    			{
    			case 1:
    				DebugEnterAlt(1);
    				// transactSqlServer.g:498:26: ( Asterisk | Slash | Percent ) unaryExpression
    				{
    				// The operator is matched as a token set; after consuming it, errorRecovery
    				// and failed are cleared so that later errors are reported again.
    				if ( input.LA(1)==Asterisk||input.LA(1)==Percent||input.LA(1)==Slash ) 
    				{
    					input.Consume();
    					state.errorRecovery = false;state.failed = false;
    				}
    				else 
    				{
    					// On a mismatch a backtracking parse just flags failure and returns, while
    					// a normal parse throws MismatchedSetException, which is caught by the
    					// handler at the end of this rule.
    					if (state.backtracking > 0) {state.failed = true; return ;}
    					MismatchedSetException mse = new MismatchedSetException(null, input);
    					throw mse;
    				}

    				PushFollow(Follow._unaryExpression_in_multiplicativeExpression5883);
    				unaryExpression();
    				PopFollow();
    				if (state.failed) return;

    				}
    				break;

    			default:
    				// The goto leaves both the switch and the enclosing while loop, since a plain
    				// break would only exit the switch.
    				goto loop17;
    			}
    		}

    		loop17:
    			;

    		} finally { DebugExitSubRule(17); }


    		}
    		
    	}
        catch (RecognitionException re2) 
    	{
    		// The error is reported and Recover is asked to resynchronize the input; the exception
    		// does not propagate, so the caller carries on parsing after this rule returns.
    		ReportError(re2);
			this.Recover(input, re2);
		}
    	finally 
    	{
        	LeaveRule("multiplicativeExpression", 83);
        }
        return;
    }

	// $ANTLR start "unaryExpression"
	// transactSqlServer.g:500:1: unaryExpression : ( Tilde )? primaryExpression ;
	[GrammarRuleAttribute("unaryExpression")]
	private void unaryExpression()
	{
		// At most one Tilde prefix is accepted: for `~~x` the second tilde reaches
		// primaryExpression, which has no alternative for it and so fails with a
		// no-viable-alternative error.
		EnterRule("unaryExpression", 84);
		try 
    	{
    		// transactSqlServer.g:501:5: ( ( Tilde )? primaryExpression )
    		// transactSqlServer.g:501:7: ( Tilde )? primaryExpression
    		{
    		// transactSqlServer.g:501:7: ( Tilde )?
    		int alt18 = 2;
    		try { DebugEnterSubRule(18);
    		try { DebugEnterDecision(18, false);
    		int LA18_0 = input.LA(1);

    		// A single token decides the optional prefix; without a Tilde, alt18 stays 2 and
    		// nothing is consumed.
    		if ((LA18_0==Tilde))
    		{
    			alt18 = 1;
    		}
    		} finally { DebugExitDecision(18); }
    		switch (alt18) 
    		{
    		    case 1:
    		        DebugEnterAlt(1);
    		        // transactSqlServer.g:0:0: Tilde
    		        {
    		        	// Match consumes the Tilde or, on mismatch, fails or throws; the
    		        	// state.failed check covers the backtracking case.
    		        	Match(input,Tilde,Follow._Tilde_in_unaryExpression5908); if (state.failed) return ;

    		        }
    		        break;

    		}
    		} finally { DebugExitSubRule(18); }

    		// primaryExpression is mandatory after the optional prefix, so a lone `~` followed by
    		// anything that cannot start an operand is an error.
    		PushFollow(Follow._primaryExpression_in_unaryExpression5912);
    		primaryExpression();
    		PopFollow();
    		if (state.failed) return;

    		}
    		
    	}
        catch (RecognitionException re2) 
    	{
    		ReportError(re2);
			this.Recover(input, re2);
		}
    	finally 
    	{
        	LeaveRule("unaryExpression", 84);
        }
        return;
    }

	// $ANTLR start "primaryExpression"
	// transactSqlServer.g:503:1: primaryExpression : ( Left_Paren relationalExpression Right_Paren | atom );
	[GrammarRuleAttribute("primaryExpression")]
	private void primaryExpression()
	{
		EnterRule("primaryExpression", 85);
		try 
    	{
    		// transactSqlServer.g:504:5: ( Left_Paren relationalExpression Right_Paren | atom )
    		int alt19 = 2;
    		try { DebugEnterDecision(19, false);
    		int LA19_0 = input.LA(1);

    		// A Left_Paren can open either a parenthesized expression or a scalar subquery, so the
    		// second token decides: for `(SELECT ...` it is SELECT and alt19 becomes 2, sending
    		// the whole thing to atom's subquery branch; for `(a + 1)` it is Regular_Identifier
    		// and alt19 becomes 1.
    		if ((LA19_0==Left_Paren))
    		{
    			switch (input.LA(2))
    			{
    			case Regular_Identifier:
    			case RANK:
    			case NULL:
    			case TRUE:
    			case UNKNOWN:
    			case Left_Paren:
    			case Unsigned_Large_Integer:
    			case Signed_Large_Integer:
    			case Signed_Float:
    			case 229:
    			case 137:
    			case Tilde:
    			case NTILE:
    			case Unsigned_Float:
    			case 266:
    			case 155:
    			case ROW_NUMBER:
    			case 106:
    			case 80:
    			case 56:
    			case 42:
    			case 29:
    			case 44:
    			case 61:
    			{
    				alt19 = 1;
    			}
    			break;
    			case SELECT:
    			{
    				alt19 = 2;
    			}
    			break;
    			default:
    			    // This is reached for a Left_Paren followed by a token that starts neither
    			    // form, such as `()`: a backtracking parse flags failure, otherwise
    			    // NoViableAltException is thrown and handled below.
    			    if (state.backtracking > 0) {state.failed = true; return ;}
    			    NoViableAltException nvae19 = new NoViableAltException("", 188, 1, input);

    			    throw nvae19;
    			}

    		}
    		else if ((LA19_0==Regular_Identifier||LA19_0==RANK||LA19_0==NULL||LA19_0==TRUE||LA19_0==UNKNOWN||LA19_0==Unsigned_Large_Integer||LA19_0==Signed_Large_Integer||LA19_0==Signed_Float||LA19_0==229||LA19_0==137||LA19_0==NTILE||LA19_0==Unsigned_Float||LA19_0==266||LA19_0==155||LA19_0==ROW_NUMBER||LA19_0==106||LA19_0==80||LA19_0==56||LA19_0==42||LA19_0==29||LA19_0==44||LA19_0==61))
    		{
    			// Operand tokens without a leading parenthesis go straight to atom.
    			alt19 = 2;
    		}
    		else 
    		{
    		    // Any other first token, including a second Tilde, has no viable alternative here.
    		    if (state.backtracking > 0) {state.failed = true; return ;}
    		    NoViableAltException nvae19 = new NoViableAltException("", 188, 0, input);

    		    throw nvae19;
    		}
    		} finally { DebugExitDecision(19); }
    		switch (alt19) 
    		{
    		    case 1:
    		        DebugEnterAlt(1);
    		        // transactSqlServer.g:504:7: Left_Paren relationalExpression Right_Paren
    		        {
    		        	// The parenthesized form recurses into relationalExpression, which lets
    		        	// parentheses nest to any depth; the closing Right_Paren must follow
    		        	// immediately after it.
    		        	Match(input,Left_Paren,Follow._Left_Paren_in_primaryExpression5928); if (state.failed) return ;
    		        	PushFollow(Follow._relationalExpression_in_primaryExpression5930);
    		        	relationalExpression();
    		        	PopFollow();
    		        	if (state.failed) return ;
    		        	Match(input,Right_Paren,Follow._Right_Paren_in_primaryExpression5932); if (state.failed) return ;

    		        }
    		        break;
    		    case 2:
    		        DebugEnterAlt(2);
    		        // transactSqlServer.g:505:9: atom
    		        {
    		        	// atom receives both unparenthesized operands and a Left_Paren followed by
    		        	// SELECT.
    		        	PushFollow(Follow._atom_in_primaryExpression5938);
    		        	atom();
    		        	PopFollow();
    		        	if (state.failed) return ;

    		        }
    		        break;

    		}
    	}
        catch (RecognitionException re2) 
    	{
    		ReportError(re2);
			this.Recover(input, re2);
		}
    	finally 
    	{
        	LeaveRule("primaryExpression", 85);
        }
        return;
    }

	// $ANTLR start "atom"
	// transactSqlServer.g:508:1: atom : ( object_name |constant_element |Left_Paren scalar_subquery Right_Paren |ranking_windowed_function );
	[GrammarRuleAttribute("atom")]
	private void atom()
	{
		EnterRule("atom", 86);
		// object_name1 keeps the start and stop tokens of the parsed name so that the final
		// AddTokensRange can record the name's span.
		ParserRuleReturnScope<IToken> object_name1 = default(ParserRuleReturnScope<IToken>);
		// expression2 and expression3 hold the token lists returned by expression for the first
		// argument and for each later argument.
		List<List<IToken>> expression2 = default(List<List<IToken>>);
		List<List<IToken>> expression3 = default(List<List<IToken>>);
		// functionIdentified ends up true only when the name is not followed by a parenthesized
		// list, and it decides whether the bare name itself is recorded at the end.
		bool functionIdentified = false;
		try 
    	{
    		// transactSqlServer.g:509:5: ( object_name |constant_element |Left_Paren scalar_subquery Right_Paren |ranking_windowed_function )
    		int alt22 = 4;
    		try { DebugEnterDecision(22, false);
    		// One token selects the alternative; a Left_Paren here is parsed only as a scalar
    		// subquery, because primaryExpression has already claimed parenthesized expressions.
    		switch ( input.LA(1) ) 
    		{
    		case Regular_Identifier:
    		case 61:
    		case 44:
    		case 137:
    			{
    			alt22 = 1;
    			}
    			break;
    		// These first tokens select constant_element.
    		case 253:
    		case 155:
    		case 230:
    		case 42:
    		case 260:
    		case 29:
    		case 265:
    		case 228:
    		case 266:
    		case 106:
    		case 80:
    		case 152:
    		case 267:
    		case 229:
    			{
    			alt22 = 2;
    			}
    			break;
    		case Left_Paren:
    			{
    			alt22 = 3;
    			}
    			break;
    		// These first tokens select ranking_windowed_function.
    		case RANK:
    		case NTILE:
    		case ROW_NUMBER:
    		case 56:
    			{
    			alt22 = 4;
    			}
    			break;
    		// A token outside all four start sets has no viable alternative.
    		default:
    		    if (state.backtracking > 0) {state.failed = true; return ;}
    		    NoViableAltException nvae22 = new NoViableAltException("", 192, 0, input);

    		    throw nvae22;
    		}

    		} finally { DebugExitDecision(22); }
    		switch (alt22) 
    		{
    		    case 1:
    		        DebugEnterAlt(1);
    		        // transactSqlServer.g:509:7: object_name
    		        {
    		        	PushFollow(Follow._object_name_in_atom5967);
    		        	object_name1 = object_name();
    		        	PopFollow();
    		        	if (state.failed) return ;
    		        	// Like every action in this rule, the flag update runs only when not
    		        	// backtracking, so speculative parses leave no trace in the collected
    		        	// data.
    		        	if ( (state.backtracking==0) )
    		        	{
    		        	   functionIdentified = true; 
    		        	}
    		        	// transactSqlServer.g:509:80: ( Left_Paren ( Plus_Sign | expression ( Comma expression )* )? Right_Paren )?
    		        	int alt21 = 2;
    		        	try { DebugEnterSubRule(21);
    		        	try { DebugEnterDecision(21, false);
    		        	// Whether a parenthesized list follows the name is predicted by dfa191
    		        	// rather than by a single-token test; a prediction of 1 parses the list,
    		        	// while any other value leaves the name standing alone.
    		        	alt21 = dfa191.Predict(input);
    		        	} finally { DebugExitDecision(21); }
    		        	switch (alt21) 
    		        	{
    		        	    case 1:
    		        	        DebugEnterAlt(1);
    		        	        // transactSqlServer.g:509:81: Left_Paren ( Plus_Sign | expression ( Comma expression )* )? Right_Paren
    		        	        {
    		        	        	Match(input,Left_Paren,Follow._Left_Paren_in_atom5981); if (state.failed) return ;
    		        	        	if ( (state.backtracking==0) )
    		        	        	{
    		        	        	   // Once the parenthesis is matched the name is treated as a
    		        	        	   // call, and clearing the flag keeps the name itself out of
    		        	        	   // expressionOps.
    		        	        	   functionIdentified = false; 
    		        	        	}
    		        	        	// transactSqlServer.g:509:116: ( Plus_Sign | expression ( Comma expression )* )?
    		        	        	int alt20 = 3;
    		        	        	try { DebugEnterSubRule(20);
    		        	        	try { DebugEnterDecision(20, false);
    		        	        	int LA20_0 = input.LA(1);

    		        	        	// The contents of the parentheses are optional: either a lone
    		        	        	// Plus_Sign or one or more comma-separated expressions; for
    		        	        	// `f()` alt20 stays 3, neither branch runs, and parsing goes
    		        	        	// straight to Right_Paren.
    		        	        	if ((LA20_0==Plus_Sign))
    		        	        	{
    		        	        		alt20 = 1;
    		        	        	}
    		        	        	else if ((LA20_0==Regular_Identifier||LA20_0==RANK||LA20_0==NULL||LA20_0==TRUE||LA20_0==UNKNOWN||LA20_0==Left_Paren||LA20_0==Unsigned_Large_Integer||LA20_0==Signed_Large_Integer||LA20_0==Signed_Float||LA20_0==229||LA20_0==137||LA20_0==Tilde||LA20_0==NTILE||LA20_0==Unsigned_Float||LA20_0==266||LA20_0==155||LA20_0==ROW_NUMBER||LA20_0==106||LA20_0==80||LA20_0==56||LA20_0==42||LA20_0==29||LA20_0==44||LA20_0==61))
    		        	        	{
    		        	        		alt20 = 2;
    		        	        	}
    		        	        	} finally { DebugExitDecision(20); }
    		        	        	switch (alt20) 
    		        	        	{
    		        	        	    case 1:
    		        	        	        DebugEnterAlt(1);
    		        	        	        // transactSqlServer.g:509:117: Plus_Sign
    		        	        	        {
    		        	        	        	// A lone Plus_Sign is consumed as the whole content,
    		        	        	        	// and no data is collected for it.
    		        	        	        	Match(input,Plus_Sign,Follow._Plus_Sign_in_atom5989); if (state.failed) return ;

    		        	        	        }
    		        	        	        break;
    		        	        	    case 2:
    		        	        	        DebugEnterAlt(2);
    		        	        	        // transactSqlServer.g:509:129: expression ( Comma expression )*
    		        	        	        {
    		        	        	        	PushFollow(Follow._expression_in_atom6002);
    		        	        	        	expression2 = expression();
    		        	        	        	PopFollow();
    		        	        	        	if (state.failed) return ;
    		        	        	        	if ( (state.backtracking==0) )
    		        	        	        	{
    		        	        	        	   // Each argument's token lists are appended to
    		        	        	        	   // expressionOps of the innermost expression_stack
    		        	        	        	   // entry; for `f(a, b)`, the lists for a are added
    		        	        	        	   // here and those for b in the loop below, in source
    		        	        	        	   // order.
    		        	        	        	   if (collectSelectData()) expression_stack.Peek().expressionOps.AddRange(expression2); 
    		        	        	        	}
    		        	        	        	// transactSqlServer.g:509:140: ( Comma expression )*
    		        	        	        	try { DebugEnterSubRule(19);
    		        	        	        	while (true)
    		        	        	        	{
    		        	        	        		// This alt19 is local to the argument loop and is
    		        	        	        		// separate from the one used in primaryExpression.
    		        	        	        		int alt19 = 2;
    		        	        	        		try { DebugEnterDecision(19, false);
    		        	        	        		int LA19_0 = input.LA(1);

    		        	        	        		if ((LA19_0==Comma))
    		        	        	        		{
    		        	        	        			alt19 = 1;
    		        	        	        		}


    		        	        	        		} finally { DebugExitDecision(19); }
    		        	        	        		switch ( alt19 ) 
    		        	        	        		{
    		        	        	        		case 1:
    		        	        	        		    DebugEnterAlt(1);
    		        	        	        		    // transactSqlServer.g:509:142: Comma expression
    		        	        	        		    {
    		        	        	        		    	Match(input,Comma,Follow._Comma_in_atom6019); if (state.failed) return ;
    		        	        	        		    	PushFollow(Follow._expression_in_atom6025);
    		        	        	        		    	expression3 = expression();
    		        	        	        		    	PopFollow();
    		        	        	        		    	if (state.failed) return ;
    		        	        	        		    	if ( (state.backtracking==0) )
    		        	        	        		    	{
    		        	        	        		    	   if (collectSelectData()) expression_stack.Peek().expressionOps.AddRange(expression3); 
    		        	        	        		    	}

    		        	        	        		    }
    		        	        	        		    break;

    		        	        	        		default:
    		        	        	        		    // The goto leaves the comma loop once the next token
    		        	        	        		    // is not a Comma, and parsing then continues at the
    		        	        	        		    // Right_Paren match.
    		        	        	        		    goto loop19;
    		        	        	        		}
    		        	        	        	}

    		        	        	        	loop19:
    		        	        	        		;

    		        	        	        	} finally { DebugExitSubRule(19); }


    		        	        	        }
    		        	        	        break;

    		        	        	}
    		        	        	} finally { DebugExitSubRule(20); }

    		        	        	// The closing parenthesis is required whenever the opening one
    		        	        	// was matched, whatever the list contained.
    		        	        	Match(input,Right_Paren,Follow._Right_Paren_in_atom6048); if (state.failed) return ;

    		        	        }
    		        	        break;

    		        	}
    		        	} finally { DebugExitSubRule(21); }

    		        	if ( (state.backtracking==0) )
    		        	{
    		        	   if (collectSelectData())
    		        	   {
    		        	      // Only a name with no parenthesized list is recorded, as the token
    		        	      // range from its start to its stop token: `col` adds its own span,
    		        	      // while `f(x)` adds only x's lists collected earlier. If
    		        	      // object_name1 is null, null bounds are passed rather than
    		        	      // dereferencing it.
    		        	      if (functionIdentified) AddTokensRange(expression_stack.Peek().expressionOps, object_name1 != null ? object_name1.Start : null, object_name1 != null ? object_name1.Stop : null);
    		        	   }
    		        	}

    		        }
    		        break;
    		    case 2:
    		        DebugEnterAlt(2);
    		        // transactSqlServer.g:512:9: constant_element
    		        {
    		        	// Constants are parsed without adding anything to expressionOps.
    		        	PushFollow(Follow._constant_element_in_atom6061);
    		        	constant_element();
    		        	PopFollow();
    		        	if (state.failed) return ;

    		        }
    		        break;
    		    case 3:
    		        DebugEnterAlt(3);
    		        // transactSqlServer.g:513:7: Left_Paren scalar_subquery Right_Paren
    		        {
    		        	// The subquery must be wrapped in parentheses, and atom itself collects no
    		        	// data for it.
    		        	Match(input,Left_Paren,Follow._Left_Paren_in_atom6067); if (state.failed) return ;
    		        	PushFollow(Follow._scalar_subquery_in_atom6069);
    		        	scalar_subquery();
    		        	PopFollow();
    		        	if (state.failed) return ;
    		        	Match(input,Right_Paren,Follow._Right_Paren_in_atom6071); if (state.failed) return ;

    		        }
    		        break;
    		    case 4:
    		        DebugEnterAlt(4);
    		        // transactSqlServer.g:514:7: ranking_windowed_function
    		        {
    		        	// Ranking functions are parsed without adding anything to expressionOps at
    		        	// this level.
    		        	PushFollow(Follow._ranking_windowed_function_in_atom6077);
    		        	ranking_windowed_function();
    		        	PopFollow();
    		        	if (state.failed) return ;

    		        }
    		        break;

    		}
    	}
        catch (RecognitionException re2) 
    	{
    		ReportError(re2);
			this.Recover(input, re2);
		}
    	finally 
    	{
        	LeaveRule("atom", 86);
        }
        return;
    }

	// $ANTLR start "scalar_function"
	// transactSqlServer.g:517:1: scalar_function : object_name Left_Paren ( expression ( Comma expression )* )? Right_Paren ;
	[GrammarRuleAttribute("scalar_function")]
	private void scalar_function()
	{
		// This rule has the same shape as atom's call branch, but the parentheses are mandatory,
		// Plus_Sign is not accepted, and no data is collected.
		EnterRule("scalar_function", 87);
		try 
    	{
    		// transactSqlServer.g:518:5: ( object_name Left_Paren ( expression ( Comma expression )* )? Right_Paren )
    		// transactSqlServer.g:518:7: object_name Left_Paren ( expression ( Comma expression )* )? Right_Paren
    		{
    		PushFollow(Follow._object_name_in_scalar_function6091);
    		object_name();
    		PopFollow();
    		if (state.failed) return;
    		Match(input,Left_Paren,Follow._Left_Paren_in_scalar_function6093); if (state.failed) return;
    		// transactSqlServer.g:519:7: ( expression ( Comma expression )* )?
    		int alt24 = 2;
    		try { DebugEnterSubRule(24);
    		try { DebugEnterDecision(24, false);
    		int LA24_0 = input.LA(1);

    		// The argument list is entered only when the next token can start an operand; any
    		// other token, such as Right_Paren in `f()`, skips straight to the closing match.
    		if ((LA24_0==Regular_Identifier||LA24_0==RANK||LA24_0==NULL||LA24_0==TRUE||LA24_0==UNKNOWN||LA24_0==Left_Paren||LA24_0==Unsigned_Large_Integer||LA24_0==Signed_Large_Integer||LA24_0==Signed_Float||LA24_0==229||LA24_0==137||LA24_0==Tilde||LA24_0==NTILE||LA24_0==Unsigned_Float||LA24_0==266||LA24_0==155||LA24_0==ROW_NUMBER||LA24_0==106||LA24_0==80||LA24_0==56||LA24_0==42||LA24_0==29||LA24_0==44||LA24_0==61))
    		{
    			alt24 = 1;
    		}
    		} finally { DebugExitDecision(24); }
    		switch (alt24) 
    		{
    		    case 1:
    		        DebugEnterAlt(1);
    		        // transactSqlServer.g:520:9: expression ( Comma expression )*
    		        {
    		        	PushFollow(Follow._expression_in_scalar_function6097);
    		        	expression();
    		        	PopFollow();
    		        	if (state.failed) return;
    		        	// transactSqlServer.g:520:20: ( Comma expression )*
    		        	try { DebugEnterSubRule(23);
    		        	while (true)
    		        	{
    		        		int alt23 = 2;
    		        		try { DebugEnterDecision(23, false);
    		        		int LA23_0 = input.LA(1);

    		        		if ((LA23_0==Comma))
    		        		{
    		        			alt23 = 1;
    		        		}


    		        		} finally { DebugExitDecision(23); }
    		        		switch ( alt23 ) 
    		        		{
    		        		case 1:
    		        		    DebugEnterAlt(1);
    		        		    // transactSqlServer.g:520:22: Comma expression
    		        		    {
    		        		    	Match(input,Comma,Follow._Comma_in_scalar_function6100); if (state.failed) return;
    		        		    	PushFollow(Follow._expression_in_scalar_function6102);
    		        		    	expression();
    		        		    	PopFollow();
    		        		    	if (state.failed) return;

    		        		    }
    		        		    break;

    		        		default:
    		        		    goto loop23;
    		        		}
    		        	}

    		        	loop23:
    		        		;

    		        	} finally { DebugExitSubRule(23); }


    		        }
    		        break;

    		}
    		} finally { DebugExitSubRule(24); }

    		// A missing closing parenthesis is reported through the Match failure or exception
    		// path, as in the other rules.
    		Match(input,Right_Paren,Follow._Right_Paren_in_scalar_function6110); if (state.failed) return;

    		}
    		
    	}
        catch (RecognitionException re2) 
    	{
    		ReportError(re2);
			this.Recover(input, re2);
		}
    	finally 
    	{
        	LeaveRule("scalar_function", 87);
        }
        return;
    }

	// $ANTLR start "scalar_subquery"
	// transactSqlServer.g:525:1: scalar_subquery : select_statement ;
	[GrammarRuleAttribute("scalar_subquery")]
	private void scalar_subquery()
	{
		EnterRule("scalar_subquery", 88);
		try 
    	{
    		// transactSqlServer.g:526:5: ( select_statement )
    		// transactSqlServer.g:526:7: select_statement
    		{
    		// select_statement is parsed unchanged, with no extra tokens on either side; the
    		// parentheses are matched by the caller.
    		PushFollow(Follow._select_statement_in_scalar_subquery6124);
    		select_statement();
    		PopFollow();
    		if (state.failed) return;

    		}
    		
    	}
        catch (RecognitionException re2) 
    	{
    		ReportError(re2);
			this.Recover(input, re2);
		}
    	finally 
    	{
        	LeaveRule("scalar_subquery", 88);
        }
        return;
    }

	// $ANTLR start "binary_operator"
	// transactSqlServer.g:528:1: binary_operator : ( Ampersand | Asterisk | Circumflex | Equals_Operator | Greater_Or_Equals_Operator | Greater_Than_Operator | Less_Or_Equals_Operator | Less_Than_Operator | Minus_Sign | Not_Equals_Operator | Not_Less_Operator | Percent | Plus_Sign | Slash | Vertical_Bar );
	[GrammarRuleAttribute("binary_operator")]
	private void binary_operator()
	{
		EnterRule("binary_operator", 89);
		try 
    	{
    		// transactSqlServer.g:529:5: ( Ampersand | Asterisk | Circumflex | Equals_Operator | Greater_Or_Equals_Operator | Greater_Than_Operator | Less_Or_Equals_Operator | Less_Than_Operator | Minus_Sign | Not_Equals_Operator | Not_Less_Operator | Percent | Plus_Sign | Slash | Vertical_Bar )
    		// transactSqlServer.g:
    		{
    		// A single token from the operator set is consumed. The range comparisons accept every
    		// token type numbered between each pair of bounds, inclusive, so the accepted set
    		// depends on how the token types are numbered.
    		if ( (input.LA(1)>=Ampersand && input.LA(1)<=Asterisk)||input.LA(1)==Circumflex||input.LA(1)==Equals_Operator||(input.LA(1)>=Greater_Or_Equals_Operator && input.LA(1)<=Greater_Than_Operator)||(input.LA(1)>=Less_Or_Equals_Operator && input.LA(1)<=Less_Than_Operator)||input.LA(1)==Minus_Sign||(input.LA(1)>=Not_Equals_Operator && input.LA(1)<=Not_Less_Operator)||input.LA(1)==Percent||input.LA(1)==Plus_Sign||input.LA(1)==Slash||input.LA(1)==Vertical_Bar ) 
    		{
    			input.Consume();
    			state.errorRecovery = false;state.failed = false;
    		}
    		else 
    		{
    			// On a mismatch a backtracking parse flags failure silently; otherwise the
    			// exception is thrown and then caught by this rule's own handler.
    			if (state.backtracking > 0) {state.failed = true; return ;}
    			MismatchedSetException mse = new MismatchedSetException(null, input);
    			throw mse;
    		}


    		}
    		
    	}
        catch (RecognitionException re2) 
    	{
    		ReportError(re2);
			this.Recover(input, re2);
		}
    	finally 
    	{
        	LeaveRule("binary_operator", 89);
        }
        return;
    }

	// $ANTLR start "ranking_windowed_function"
	// transactSqlServer.g:532:1: ranking_windowed_function : ( ROW_NUMBER Left_Paren Right_Paren | RANK Left_Paren Right_Paren | DENSE_RANK Left_Paren Right_Paren | NTILE Left_Paren Number Right_Paren ) OVER Left_Paren ( partition_by_clause )? ORDER BY order_by_detail ( Comma order_by_detail )* Right_Paren ;
	[GrammarRuleAttribute("ranking_windowed_function")]
	private void ranking_windowed_function()
	{
		EnterRule("ranking_windowed_function", 90);
		try 
    	{
    		// transactSqlServer.g:533:5: ( ( ROW_NUMBER Left_Paren Right_Paren | RANK Left_Paren Right_Paren | DENSE_RANK Left_Paren Right_Paren | NTILE Left_Paren Number Right_Paren ) OVER Left_Paren ( partition_by_clause )? ORDER BY order_by_detail ( Comma order_by_detail )* Right_Paren )
    		// transactSqlServer.g:533:7: ( ROW_NUMBER Left_Paren Right_Paren | RANK Left_Paren Right_Paren | DENSE_RANK Left_Paren Right_Paren | NTILE Left_Paren Number Right_Paren ) OVER Left_Paren ( partition_by_clause )? ORDER BY order_by_detail ( Comma order_by_detail )* Right_Paren
    		{
    		// transactSqlServer.g:533:7: ( ROW_NUMBER Left_Paren Right_Paren | RANK Left_Paren Right_Paren | DENSE_RANK Left_Paren Right_Paren | NTILE Left_Paren Number Right_Paren )
    		int alt25 = 4;
    		try { DebugEnterSubRule(25);
    		try { DebugEnterDecision(25, false);
    		// The function keyword alone picks the alternative, and each alternative has a fixed
    		// shape: ROW_NUMBER, RANK and DENSE_RANK take empty parentheses, while NTILE needs
    		// exactly one Number token, as in `NTILE(4)`.
    		switch ( input.LA(1) ) 
    		{
    		case ROW_NUMBER:
    			{
    			alt25 = 1;
    			}
    			break;
    		case RANK:
    			{
    			alt25 = 2;
    			}
    			break;
    		case DENSE_RANK:
    			{
    			alt25 = 3;
    			}
    			break;
    		case NTILE:
    			{
    			alt25 = 4;
    			}
    			break;
    		default:
    		    if (state.backtracking > 0) {state.failed = true; return ;}
    		    NoViableAltException nvae25 = new NoViableAltException("", 195, 0, input);

    		    throw nvae25;
    		}

    		} finally { DebugExitDecision(25); }
    		switch (alt25) 
    		{
    		    case 1:
    		        DebugEnterAlt(1);
    		        // transactSqlServer.g:533:8: ROW_NUMBER Left_Paren Right_Paren
    		        {
    		        	Match(input,ROW_NUMBER,Follow._ROW_NUMBER_in_ranking_windowed_function6289); if (state.failed) return;
    		        	Match(input,Left_Paren,Follow._Left_Paren_in_ranking_windowed_function6291); if (state.failed) return;
    		        	Match(input,Right_Paren,Follow._Right_Paren_in_ranking_windowed_function6293); if (state.failed) return;

    		        }
    		        break;
    		    case 2:
    		        DebugEnterAlt(2);
    		        // transactSqlServer.g:534:7: RANK Left_Paren Right_Paren
    		        {
    		        	Match(input,RANK,Follow._RANK_in_ranking_windowed_function6299); if (state.failed) return;
    		        	Match(input,Left_Paren,Follow._Left_Paren_in_ranking_windowed_function6301); if (state.failed) return;
    		        	Match(input,Right_Paren,Follow._Right_Paren_in_ranking_windowed_function6303); if (state.failed) return;

    		        }
    		        break;
    		    case 3:
    		        DebugEnterAlt(3);
    		        // transactSqlServer.g:535:7: DENSE_RANK Left_Paren Right_Paren
    		        {
    		        	Match(input,DENSE_RANK,Follow._DENSE_RANK_in_ranking_windowed_function6309); if (state.failed) return;
    		        	Match(input,Left_Paren,Follow._Left_Paren_in_ranking_windowed_function6311); if (state.failed) return;
    		        	Match(input,Right_Paren,Follow._Right_Paren_in_ranking_windowed_function6313); if (state.failed) return;

    		        }
    		        break;
    		    case 4:
    		        DebugEnterAlt(4);
    		        // transactSqlServer.g:536:7: NTILE Left_Paren Number Right_Paren
    		        {
    		        	Match(input,NTILE,Follow._NTILE_in_ranking_windowed_function6319); if (state.failed) return;
    		        	Match(input,Left_Paren,Follow._Left_Paren_in_ranking_windowed_function6321); if (state.failed) return;
    		        	// Only a Number token is allowed inside NTILE's parentheses, not a general
    		        	// expression.
    		        	Match(input,Number,Follow._Number_in_ranking_windowed_function6323); if (state.failed) return;
    		        	Match(input,Right_Paren,Follow._Right_Paren_in_ranking_windowed_function6325); if (state.failed) return;

    		        }
    		        break;

    		}
    		} finally { DebugExitSubRule(25); }

    		// `OVER (` is required after every ranking function.
    		Match(input,OVER,Follow._OVER_in_ranking_windowed_function6333); if (state.failed) return;
    		Match(input,Left_Paren,Follow._Left_Paren_in_ranking_windowed_function6335); if (state.failed) return;
    		// transactSqlServer.g:540:7: ( partition_by_clause )?
    		int alt26 = 2;
    		try { DebugEnterSubRule(26);
    		try { DebugEnterDecision(26, false);
    		int LA26_0 = input.LA(1);

    		// The partition clause is entered only when the next token is PARTITION; otherwise
    		// ORDER must follow directly.
    		if ((LA26_0==PARTITION))
    		{
    			alt26 = 1;
    		}
    		} finally { DebugExitDecision(26); }
    		switch (alt26) 
    		{
    		    case 1:
    		        DebugEnterAlt(1);
    		        // transactSqlServer.g:540:7: partition_by_clause
    		        {
    		        	PushFollow(Follow._partition_by_clause_in_ranking_windowed_function6343);
    		        	partition_by_clause();
    		        	PopFollow();
    		        	if (state.failed) return;

    		        }
    		        break;

    		}
    		} finally { DebugExitSubRule(26); }

    		// ORDER BY is mandatory here, unlike in aggregate_windowed_function, and it must be
    		// followed by at least one order_by_detail.
    		Match(input,ORDER,Follow._ORDER_in_ranking_windowed_function6351); if (state.failed) return;
    		Match(input,BY,Follow._BY_in_ranking_windowed_function6353); if (state.failed) return;
    		PushFollow(Follow._order_by_detail_in_ranking_windowed_function6365);
    		order_by_detail();
    		PopFollow();
    		if (state.failed) return;
    		// transactSqlServer.g:544:24: ( Comma order_by_detail )*
    		try { DebugEnterSubRule(27);
    		// Extra order items are read while a Comma follows, so a window with two order items
    		// makes one call before the loop and one inside it.
    		while (true)
    		{
    			int alt27 = 2;
    			try { DebugEnterDecision(27, false);
    			int LA27_0 = input.LA(1);

    			if ((LA27_0==Comma))
    			{
    				alt27 = 1;
    			}


    			} finally { DebugExitDecision(27); }
    			switch ( alt27 ) 
    			{
    			case 1:
    				DebugEnterAlt(1);
    				// transactSqlServer.g:544:26: Comma order_by_detail
    				{
    				Match(input,Comma,Follow._Comma_in_ranking_windowed_function6369); if (state.failed) return;
    				PushFollow(Follow._order_by_detail_in_ranking_windowed_function6371);
    				order_by_detail();
    				PopFollow();
    				if (state.failed) return;

    				}
    				break;

    			default:
    				// Once the next token is not a Comma, the goto leaves the loop and the closing
    				// parenthesis must come next.
    				goto loop27;
    			}
    		}

    		loop27:
    			;

    		} finally { DebugExitSubRule(27); }

    		// The closing parenthesis ends the OVER clause.
    		Match(input,Right_Paren,Follow._Right_Paren_in_ranking_windowed_function6379); if (state.failed) return;

    		}
    		
    	}
        catch (RecognitionException re2) 
    	{
    		ReportError(re2);
			this.Recover(input, re2);
		}
    	finally 
    	{
        	LeaveRule("ranking_windowed_function", 90);
        }
        return;
    }

	// $ANTLR start "aggregate_windowed_function"
	// transactSqlServer.g:546:1: aggregate_windowed_function : scalar_function OVER Left_Paren ( partition_by_clause )? Right_Paren ;
	[GrammarRuleAttribute("aggregate_windowed_function")]
	private void aggregate_windowed_function()
	{
		// A call of the form `f(...)` is followed by `OVER (`, an optional partition clause and
		// `)`; no ORDER BY is accepted, so after the partition clause the next token must be
		// Right_Paren, and `f(x) OVER ()` is accepted with an empty window.
		EnterRule("aggregate_windowed_function", 91);
		try 
    	{
    		// transactSqlServer.g:547:5: ( scalar_function OVER Left_Paren ( partition_by_clause )? Right_Paren )
    		// transactSqlServer.g:548:7: scalar_function OVER Left_Paren ( partition_by_clause )? Right_Paren
    		{
    		PushFollow(Follow._scalar_function_in_aggregate_windowed_function6394);
    		scalar_function();
    		PopFollow();
    		if (state.failed) return;
    		Match(input,OVER,Follow._OVER_in_aggregate_windowed_function6399); if (state.failed) return;
    		Match(input,Left_Paren,Follow._Left_Paren_in_aggregate_windowed_function6401); if (state.failed) return;
    		// transactSqlServer.g:549:8: ( partition_by_clause )?
    		int alt28 = 2;
    		try { DebugEnterSubRule(28);
    		try { DebugEnterDecision(28, false);
    		int LA28_0 = input.LA(1);

    		// Only PARTITION opens the optional clause; for any other token the rule goes straight
    		// to the Right_Paren match.
    		if ((LA28_0==PARTITION))
    		{
    			alt28 = 1;
    		}
    		} finally { DebugExitDecision(28); }
    		switch (alt28) 
    		{
    		    case 1:
    		        DebugEnterAlt(1);
    		        // transactSqlServer.g:549:8: partition_by_clause
    		        {
    		        	PushFollow(Follow._partition_by_clause_in_aggregate_windowed_function6409);
    		        	partition_by_clause();
    		        	PopFollow();
    		        	if (state.failed) return;

    		        }
    		        break;

    		}
    		} finally { DebugExitSubRule(28); }

    		Match(input,Right_Paren,Follow._Right_Paren_in_aggregate_windowed_function6416); if (state.failed) return;

    		}
    		
    	}
        catch (RecognitionException re2) 
    	{
    		// Errors from scalar_function propagate only as state.failed or as a returned call,
    		// because scalar_function handles its own exceptions; this handler catches errors
    		// raised by the matches in this rule itself.
    		ReportError(re2);
			this.Recover(input, re2);
		}
    	finally 
    	{
        	LeaveRule("aggregate_windowed_function", 91);
        }
        return;
    }

}
}
