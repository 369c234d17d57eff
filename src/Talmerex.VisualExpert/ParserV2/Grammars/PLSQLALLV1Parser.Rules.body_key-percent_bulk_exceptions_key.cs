/*
 * Recognises single keywords in three shapes: a reserved token type matched directly, a REGULAR_ID
 * whose text must equal a given word ignoring case, and a PERCENT followed by a REGULAR_ID whose
 * text names an attribute. Each rule brackets its work between EnterRule and LeaveRule under a
 * fixed name and number, with LeaveRule in a finally block. When a test fails during backtracking,
 * the rule sets state.failed and returns without throwing. Otherwise a RecognitionException is
 * reported and Recover resyncs the input. Some rules also return a scope holding the first and
 * last tokens they consumed.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;


	public partial class PLSQLALLV1Parser : BaseParser
	{
		/// <summary>
		/// Accepts an identifier spelled body in any case, so BODY, Body and body all pass, while
		/// an identifier such as bodies fails the predicate.
		/// </summary>
		[GrammarRule("body_key")]
		void body_key()
		{
		EnterRule("body_key", 1376);
			try 
    		{
    			// Grammar/PLSQLALLV1Parser.g:11356:1: body_key : ({...}? REGULAR_ID ) ;
    			// Grammar/PLSQLALLV1Parser.g:11356:10: ({...}? REGULAR_ID )
    			{
    			// Grammar/PLSQLALLV1Parser.g:11356:10: ({...}? REGULAR_ID )
    			// Grammar/PLSQLALLV1Parser.g:11357:13: {...}? REGULAR_ID
    			{
    			// The text test runs before any token is consumed and looks only at the text. A
    			// token reading body but lexed as another type passes here and is then rejected by
    			// Match as a mismatched token.
    			if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "body"))))
    			{
    				// Under backtracking a failed predicate is signalled through state.failed
    				// rather than an exception, so the caller can try another alternative.
    				if ( (state.backtracking > 0) ) {state.failed = true; return ;}
    				// Outside backtracking the failure becomes an exception caught below; the
    				// third argument is the predicate text carried into the error report.
    				throw new FailedPredicateException(input, "body_key", "input.LT(1).getText().equalsIgnoreCase(\"body\")");
    			}
    			// Match consumes the REGULAR_ID, and the Follow set lists the tokens that may come
    			// next, which is used to recover from a mismatch. If Match failed while
    			// backtracking, state.failed is set and the rule returns at once.
    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_body_key68864); if (state.failed) return ;

    			}


    			}

    		}

		    catch (RecognitionException re)
			{
				// ReportError records the error and Recover skips input so parsing can go on; the
				// rule then ends normally, so callers see no exception from a failed keyword.
				ReportError(re);
				Recover(input,re);
			}
		    finally
    		{
            	// Because this is in finally, it runs on every exit, including the early returns
            	// taken when state.failed is set; the name and number must match the EnterRule
            	// call.
            	LeaveRule("body_key", 1376);

            }

		}

		/// <summary>
		/// Matches the reserved BEGIN token by type alone; no text test is needed because this
		/// keyword has its own token type.
		/// </summary>
		[GrammarRule("begin_key")]
		void begin_key()
		{
		EnterRule("begin_key", 1377);
			try 
    		{
    			// Grammar/PLSQLALLV1Parser.g:11372:1: begin_key : SQL92_RESERVED_BEGIN ;
    			// Grammar/PLSQLALLV1Parser.g:11372:12: SQL92_RESERVED_BEGIN
    			{
    			// On a mismatch outside backtracking, Match throws into the catch below; under
    			// backtracking it sets state.failed and this line returns.
    			Match(input,SQL92_RESERVED_BEGIN,Follow._SQL92_RESERVED_BEGIN_in_begin_key68884); if (state.failed) return ;

    			}

    		}

		    catch (RecognitionException re)
			{
				// Error handling is the same as in the identifier rules: report, recover, then
				// return normally.
				ReportError(re);
				Recover(input,re);
			}
		    finally
    		{
            	LeaveRule("begin_key", 1377);

            }

		}

		/// <summary>
		/// Accepts EXIT written as a plain identifier in any case; a REGULAR_ID with different
		/// text, such as exits, fails the predicate.
		/// </summary>
		[GrammarRule("exit_key")]
		void exit_key()
		{
		EnterRule("exit_key", 1378);
			try 
    		{
    			// Grammar/PLSQLALLV1Parser.g:11381:1: exit_key : ({...}? REGULAR_ID ) ;
    			// Grammar/PLSQLALLV1Parser.g:11381:10: ({...}? REGULAR_ID )
    			{
    			// Grammar/PLSQLALLV1Parser.g:11381:10: ({...}? REGULAR_ID )
    			// Grammar/PLSQLALLV1Parser.g:11382:13: {...}? REGULAR_ID
    			{
    			// Example: for input EXIT WHEN x, LT(1) is the EXIT token, its text matches
    			// ignoring case, and the rule goes on to consume it as a REGULAR_ID, leaving WHEN
    			// next.
    			if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "exit"))))
    			{
    				if ( (state.backtracking > 0) ) {state.failed = true; return ;}
    				throw new FailedPredicateException(input, "exit_key", "input.LT(1).getText().equalsIgnoreCase(\"exit\")");
    			}
    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_exit_key68902); if (state.failed) return ;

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
            	LeaveRule("exit_key", 1378);

            }

		}

		/// <summary>
		/// Matches the reserved DECLARE token type; like the other reserved-token rules here, it
		/// neither reads the text nor returns a value.
		/// </summary>
		[GrammarRule("declare_key")]
		void declare_key()
		{
		EnterRule("declare_key", 1379);
			try 
    		{
    			// Grammar/PLSQLALLV1Parser.g:11428:1: declare_key : SQL92_RESERVED_DECLARE ;
    			// Grammar/PLSQLALLV1Parser.g:11428:14: SQL92_RESERVED_DECLARE
    			{
    			Match(input,SQL92_RESERVED_DECLARE,Follow._SQL92_RESERVED_DECLARE_in_declare_key68922); if (state.failed) return ;

    			}

    		}

		    catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
		    finally
    		{
            	LeaveRule("declare_key", 1379);

            }

		}

		/// <summary>
		/// Matches the reserved EXCEPTION token. Unlike the void rules, it returns a scope holding
		/// the first and last tokens it covered.
		/// </summary>
		[GrammarRule("exception_key")]
		ParserRuleReturnScope<IToken> exception_key()
		{
		    EnterRule("exception_key", 1380);
		    ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		    // Start is taken before matching, so it is set even when the match then fails.
		    retval.Start = input.LT(1);

			try 
    		{
    			// Grammar/PLSQLALLV1Parser.g:11433:1: exception_key : SQL92_RESERVED_EXCEPTION ;
    			// Grammar/PLSQLALLV1Parser.g:11433:14: SQL92_RESERVED_EXCEPTION
    			{
    			// On failure under backtracking, the scope is returned with Stop not yet assigned.
    			Match(input,SQL92_RESERVED_EXCEPTION,Follow._SQL92_RESERVED_EXCEPTION_in_exception_key68942); if (state.failed) return retval;
    			// LT(-1) is the token just consumed; for this one-token rule, Start and Stop refer
    			// to the same EXCEPTION token.
    			retval.Stop = input.LT(-1);

    			}

    		}

		    catch (RecognitionException re)
			{
				// After recovery, control reaches the return below, so a caller may get a scope
				// whose Stop was never set on this path.
				ReportError(re);
				Recover(input,re);
			}
		    finally
    		{
            	LeaveRule("exception_key", 1380);

            }
			// This runs after the finally block has already called LeaveRule.
			return retval;

		}

		/// <summary>
		/// Accepts the word OFF as an identifier in any case; the text test is the only thing that
		/// tells it apart from other identifiers.
		/// </summary>
		[GrammarRule("off_key")]
		void off_key()
		{
		EnterRule("off_key", 1381);
			try 
    		{
    			// Grammar/PLSQLALLV1Parser.g:11436:1: off_key : ({...}? REGULAR_ID ) ;
    			// Grammar/PLSQLALLV1Parser.g:11436:8: ({...}? REGULAR_ID )
    			{
    			// Grammar/PLSQLALLV1Parser.g:11436:8: ({...}? REGULAR_ID )
    			// Grammar/PLSQLALLV1Parser.g:11437:13: {...}? REGULAR_ID
    			{
    			// For input Off the comparison succeeds; for of it fails, because the whole text
    			// must equal the word.
    			if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "off"))))
    			{
    				if ( (state.backtracking > 0) ) {state.failed = true; return ;}
    				throw new FailedPredicateException(input, "off_key", "input.LT(1).getText().equalsIgnoreCase(\"off\")");
    			}
    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_off_key68964); if (state.failed) return ;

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
            	LeaveRule("off_key", 1381);

            }

		}

		/// <summary>
		/// Accepts CONSTANT as an identifier in any case and returns a scope with its start and
		/// stop tokens.
		/// </summary>
		[GrammarRule("constant_key")]
		ParserRuleReturnScope<IToken> constant_key()
		{
		    EnterRule("constant_key", 1382);
		    ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		    retval.Start = input.LT(1);

			try 
    		{
    			// Grammar/PLSQLALLV1Parser.g:11488:10: ({...}? REGULAR_ID )
    			// Grammar/PLSQLALLV1Parser.g:11488:10: ({...}? REGULAR_ID )
    			{
    			// Grammar/PLSQLALLV1Parser.g:11488:10: ({...}? REGULAR_ID )
    			// Grammar/PLSQLALLV1Parser.g:11489:13: {...}? REGULAR_ID
    			{
    			// The return scope already holds Start, so even a failed predicate returns an
    			// object rather than null.
    			if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constant"))))
    			{
    				// A backtracking failure returns retval with Start set and Stop unassigned, so
    				// callers must test state.failed rather than the scope.
    				if ( (state.backtracking > 0) ) {state.failed = true; return retval;}
    				throw new FailedPredicateException(input, "constant_key", "input.LT(1).getText().equalsIgnoreCase(\"constant\")");
    			}
    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_constant_key68986); if (state.failed) return retval;
    			// This is set only after both the predicate and Match succeed; for input CONSTANT,
    			// Start and Stop point to that one token.
    			retval.Stop = input.LT(-1);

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
            	LeaveRule("constant_key", 1382);

            }
			return retval;

		}

		/// <summary>
		/// Matches the reserved SUBTYPE token type and returns no value.
		/// </summary>
		[GrammarRule("subtype_key")]
		void subtype_key()
		{
		EnterRule("subtype_key", 1383);
			try 
    		{
    			// Grammar/PLSQLALLV1Parser.g:11540:1: subtype_key : SQL92_RESERVED_SUBTYPE ;
    			// Grammar/PLSQLALLV1Parser.g:11540:12: SQL92_RESERVED_SUBTYPE
    			{
    			Match(input,SQL92_RESERVED_SUBTYPE,Follow._SQL92_RESERVED_SUBTYPE_in_subtype_key69009); if (state.failed) return ;

    			}

    		}

		    catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
		    finally
    		{
            	LeaveRule("subtype_key", 1383);

            }

		}

		/// <summary>
		/// Matches the reserved CURSOR token and returns its start and stop tokens, using the same
		/// scope pattern as exception_key.
		/// </summary>
		[GrammarRule("cursor_key")]
		ParserRuleReturnScope<IToken> cursor_key()
		{
		    EnterRule("cursor_key", 1384);
		    ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		    retval.Start = input.LT(1);

			try 
    		{
    			// Grammar/PLSQLALLV1Parser.g:11545:1: cursor_key : SQL92_RESERVED_CURSOR ;
    			// Grammar/PLSQLALLV1Parser.g:11545:12: SQL92_RESERVED_CURSOR
    			{
    			Match(input,SQL92_RESERVED_CURSOR,Follow._SQL92_RESERVED_CURSOR_in_cursor_key69029); if (state.failed) return retval;
    			// Stop is read only after Match has succeeded, so it is the CURSOR token itself.
    			retval.Stop = input.LT(-1);

    			}

    		}

		    catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
		    finally
    		{
            	LeaveRule("cursor_key", 1384);

            }
			return retval;

		}

		/// <summary>
		/// Matches the reserved GOTO token type; anything after the keyword is left to the calling
		/// rule, since only one token is consumed.
		/// </summary>
		[GrammarRule("goto_key")]
		void goto_key()
		{
		EnterRule("goto_key", 1385);
			try 
    		{
    			// Grammar/PLSQLALLV1Parser.g:11548:1: goto_key : SQL92_RESERVED_GOTO ;
    			// Grammar/PLSQLALLV1Parser.g:11548:10: SQL92_RESERVED_GOTO
    			{
    			Match(input,SQL92_RESERVED_GOTO,Follow._SQL92_RESERVED_GOTO_in_goto_key69049); if (state.failed) return ;

    			}

    		}

		    catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
		    finally
    		{
            	LeaveRule("goto_key", 1385);

            }

		}

		/// <summary>
		/// Accepts EXECUTE as an identifier in any case.
		/// </summary>
		[GrammarRule("execute_key")]
		void execute_key()
		{
		EnterRule("execute_key", 1386);
			try 
    		{
    			// Grammar/PLSQLALLV1Parser.g:11574:1: execute_key : ({...}? REGULAR_ID ) ;
    			// Grammar/PLSQLALLV1Parser.g:11574:12: ({...}? REGULAR_ID )
    			{
    			// Grammar/PLSQLALLV1Parser.g:11574:12: ({...}? REGULAR_ID )
    			// Grammar/PLSQLALLV1Parser.g:11575:13: {...}? REGULAR_ID
    			{
    			// The test reads only LT(1) and compares the whole text, so an abbreviation such
    			// as exec fails here; only the full word passes.
    			if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "execute"))))
    			{
    				if ( (state.backtracking > 0) ) {state.failed = true; return ;}
    				throw new FailedPredicateException(input, "execute_key", "input.LT(1).getText().equalsIgnoreCase(\"execute\")");
    			}
    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_execute_key69071); if (state.failed) return ;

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
            	LeaveRule("execute_key", 1386);

            }

		}

		/// <summary>
		/// Accepts IMMEDIATE as an identifier in any case. Each rule here tests and consumes a
		/// single token, so two keywords in sequence need two rule calls.
		/// </summary>
		[GrammarRule("immediate_key")]
		void immediate_key()
		{
		EnterRule("immediate_key", 1387);
			try 
    		{
    			// Grammar/PLSQLALLV1Parser.g:11601:1: immediate_key : ({...}? REGULAR_ID ) ;
    			// Grammar/PLSQLALLV1Parser.g:11601:10: ({...}? REGULAR_ID )
    			{
    			// Grammar/PLSQLALLV1Parser.g:11601:10: ({...}? REGULAR_ID )
    			// Grammar/PLSQLALLV1Parser.g:11602:13: {...}? REGULAR_ID
    			{
    			if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "immediate"))))
    			{
    				if ( (state.backtracking > 0) ) {state.failed = true; return ;}
    				throw new FailedPredicateException(input, "immediate_key", "input.LT(1).getText().equalsIgnoreCase(\"immediate\")");
    			}
    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_immediate_key69094); if (state.failed) return ;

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
            	LeaveRule("immediate_key", 1387);

            }

		}

		/// <summary>
		/// Accepts RETURN when it arrives as a REGULAR_ID rather than a reserved token; the
		/// predicate requires the text return in any case.
		/// </summary>
		[GrammarRule("return_key")]
		void return_key()
		{
		EnterRule("return_key", 1388);
			try 
    		{
    			// Grammar/PLSQLALLV1Parser.g:11675:1: return_key : ({...}? REGULAR_ID ) ;
    			// Grammar/PLSQLALLV1Parser.g:11675:10: ({...}? REGULAR_ID )
    			{
    			// Grammar/PLSQLALLV1Parser.g:11675:10: ({...}? REGULAR_ID )
    			// Grammar/PLSQLALLV1Parser.g:11676:13: {...}? REGULAR_ID
    			{
    			// Example: a REGULAR_ID with text Return passes; one with text returns fails and,
    			// outside backtracking, is reported through the catch below.
    			if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "return"))))
    			{
    				if ( (state.backtracking > 0) ) {state.failed = true; return ;}
    				throw new FailedPredicateException(input, "return_key", "input.LT(1).getText().equalsIgnoreCase(\"return\")");
    			}
    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_return_key69116); if (state.failed) return ;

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
            	LeaveRule("return_key", 1388);

            }

		}

		/// <summary>
		/// Matches the reserved PROCEDURE token type.
		/// </summary>
		[GrammarRule("procedure_key")]
		void procedure_key()
		{
		EnterRule("procedure_key", 1389);
			try 
    		{
    			// Grammar/PLSQLALLV1Parser.g:11727:1: procedure_key : SQL92_RESERVED_PROCEDURE ;
    			// Grammar/PLSQLALLV1Parser.g:11727:15: SQL92_RESERVED_PROCEDURE
    			{
    			// Under backtracking a mismatch leaves state.failed set, and the caller must check
    			// it after this rule returns.
    			Match(input,SQL92_RESERVED_PROCEDURE,Follow._SQL92_RESERVED_PROCEDURE_in_procedure_key69136); if (state.failed) return ;

    			}

    		}

		    catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
		    finally
    		{
            	LeaveRule("procedure_key", 1389);

            }

		}

		/// <summary>
		/// Accepts FUNCTION as an identifier in any case, whereas procedure_key expects a reserved
		/// token type.
		/// </summary>
		[GrammarRule("function_key")]
		void function_key()
		{
		EnterRule("function_key", 1390);
			try 
    		{
    			// Grammar/PLSQLALLV1Parser.g:11730:1: function_key : ({...}? REGULAR_ID ) ;
    			// Grammar/PLSQLALLV1Parser.g:11730:11: ({...}? REGULAR_ID )
    			{
    			// Grammar/PLSQLALLV1Parser.g:11730:11: ({...}? REGULAR_ID )
    			// Grammar/PLSQLALLV1Parser.g:11731:13: {...}? REGULAR_ID
    			{
    			// Example: for FUNCTION f RETURN NUMBER, LT(1) is FUNCTION, the test passes, and
    			// Match consumes it, leaving f as the next token.
    			if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function"))))
    			{
    				if ( (state.backtracking > 0) ) {state.failed = true; return ;}
    				throw new FailedPredicateException(input, "function_key", "input.LT(1).getText().equalsIgnoreCase(\"function\")");
    			}
    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_function_key69159); if (state.failed) return ;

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
            	LeaveRule("function_key", 1390);

            }

		}

		/// <summary>
		/// Accepts ACCESSIBLE as an identifier in any case.
		/// </summary>
		[GrammarRule("accessible_key")]
		void accessible_key()
		{
		EnterRule("accessible_key", 1391);
			try 
    		{
    			// Grammar/PLSQLALLV1Parser.g:11764:1: accessible_key : ({...}? REGULAR_ID ) ;
    			// Grammar/PLSQLALLV1Parser.g:11764:14: ({...}? REGULAR_ID )
    			{
    			// Grammar/PLSQLALLV1Parser.g:11764:14: ({...}? REGULAR_ID )
    			// Grammar/PLSQLALLV1Parser.g:11765:13: {...}? REGULAR_ID
    			{
    			// A REGULAR_ID with other text fails here before anything is consumed, so under
    			// backtracking the input position is unchanged.
    			if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "accessible"))))
    			{
    				if ( (state.backtracking > 0) ) {state.failed = true; return ;}
    				throw new FailedPredicateException(input, "accessible_key", "input.LT(1).getText().equalsIgnoreCase(\"accessible\")");
    			}
    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_accessible_key69178); if (state.failed) return ;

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
            	LeaveRule("accessible_key", 1391);

            }

		}

		[GrammarRule("pragma_key")]
		void pragma_key()
		{
		EnterRule("pragma_key", 1392);
			try 
    		{
    			// Grammar/PLSQLALLV1Parser.g:11818:1: pragma_key : ({...}? REGULAR_ID ) ;
    			// Grammar/PLSQLALLV1Parser.g:11818:12: ({...}? REGULAR_ID )
    			{
    			// Grammar/PLSQLALLV1Parser.g:11818:12: ({...}? REGULAR_ID )
    			// Grammar/PLSQLALLV1Parser.g:11819:13: {...}? REGULAR_ID
    			{
    			// Only the text is compared here; the token type is enforced by the Match that
    			// follows.
    			if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pragma"))))
    			{
    				if ( (state.backtracking > 0) ) {state.failed = true; return ;}
    				throw new FailedPredicateException(input, "pragma_key", "input.LT(1).getText().equalsIgnoreCase(\"pragma\")");
    			}
    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_pragma_key69200); if (state.failed) return ;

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
            	LeaveRule("pragma_key", 1392);

            }

		}

		/// <summary>
		/// Accepts EXCEPTION_INIT as one identifier token in any case and returns its start and
		/// stop tokens.
		/// </summary>
		[GrammarRule("exception_init_key")]
		ParserRuleReturnScope<IToken> exception_init_key()
		{
		    EnterRule("exception_init_key", 1393);
		    ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		    retval.Start = input.LT(1);

			try 
    		{
    			// Grammar/PLSQLALLV1Parser.g:11849:10: ({...}? REGULAR_ID )
    			// Grammar/PLSQLALLV1Parser.g:11849:10: ({...}? REGULAR_ID )
    			{
    			// Grammar/PLSQLALLV1Parser.g:11849:10: ({...}? REGULAR_ID )
    			// Grammar/PLSQLALLV1Parser.g:11850:13: {...}? REGULAR_ID
    			{
    			// The underscore is part of the compared text, so exception init split into two
    			// tokens fails the predicate on the first one.
    			if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "exception_init"))))
    			{
    				if ( (state.backtracking > 0) ) {state.failed = true; return retval;}
    				throw new FailedPredicateException(input, "exception_init_key", "input.LT(1).getText().equalsIgnoreCase(\"exception_init\")");
    			}
    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_exception_init_key69222); if (state.failed) return retval;
    			// Stop marks the last token consumed, which here is the same token as Start.
    			retval.Stop = input.LT(-1);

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
            	LeaveRule("exception_init_key", 1393);

            }
			return retval;

		}

		/// <summary>
		/// Accepts TYPE as a standalone identifier by testing LT(1); percent_type_key instead tests
		/// the token after a percent sign.
		/// </summary>
		[GrammarRule("type_key")]
		void type_key()
		{
		EnterRule("type_key", 1394);
			try 
    		{
    			// Grammar/PLSQLALLV1Parser.g:11912:1: type_key : ({...}? REGULAR_ID ) ;
    			// Grammar/PLSQLALLV1Parser.g:11912:9: ({...}? REGULAR_ID )
    			{
    			// Grammar/PLSQLALLV1Parser.g:11912:9: ({...}? REGULAR_ID )
    			// Grammar/PLSQLALLV1Parser.g:11913:13: {...}? REGULAR_ID
    			{
    			if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type"))))
    			{
    				if ( (state.backtracking > 0) ) {state.failed = true; return ;}
    				throw new FailedPredicateException(input, "type_key", "input.LT(1).getText().equalsIgnoreCase(\"type\")");
    			}
    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_type_key69245); if (state.failed) return ;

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
            	LeaveRule("type_key", 1394);

            }

		}

		/// <summary>
		/// Accepts RECORD as an identifier in any case.
		/// </summary>
		[GrammarRule("record_key")]
		void record_key()
		{
		EnterRule("record_key", 1395);
			try 
    		{
    			// Grammar/PLSQLALLV1Parser.g:11962:1: record_key : ({...}? REGULAR_ID ) ;
    			// Grammar/PLSQLALLV1Parser.g:11962:11: ({...}? REGULAR_ID )
    			{
    			// Grammar/PLSQLALLV1Parser.g:11962:11: ({...}? REGULAR_ID )
    			// Grammar/PLSQLALLV1Parser.g:11963:13: {...}? REGULAR_ID
    			{
    			// For input RECORD, the comparison ignores case and the rule then consumes that
    			// one token.
    			if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "record"))))
    			{
    				if ( (state.backtracking > 0) ) {state.failed = true; return ;}
    				throw new FailedPredicateException(input, "record_key", "input.LT(1).getText().equalsIgnoreCase(\"record\")");
    			}
    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_record_key69268); if (state.failed) return ;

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
            	LeaveRule("record_key", 1395);

            }

		}

		/// <summary>
		/// Accepts INDEXED as an identifier in any case; the word must match whole, so index does
		/// not pass here.
		/// </summary>
		[GrammarRule("indexed_key")]
		void indexed_key()
		{
		EnterRule("indexed_key", 1396);
			try 
    		{
    			// Grammar/PLSQLALLV1Parser.g:12012:1: indexed_key : ({...}? REGULAR_ID ) ;
    			// Grammar/PLSQLALLV1Parser.g:12012:12: ({...}? REGULAR_ID )
    			{
    			// Grammar/PLSQLALLV1Parser.g:12012:12: ({...}? REGULAR_ID )
    			// Grammar/PLSQLALLV1Parser.g:12013:13: {...}? REGULAR_ID
    			{
    			if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "indexed"))))
    			{
    				if ( (state.backtracking > 0) ) {state.failed = true; return ;}
    				throw new FailedPredicateException(input, "indexed_key", "input.LT(1).getText().equalsIgnoreCase(\"indexed\")");
    			}
    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_indexed_key69290); if (state.failed) return ;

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
            	LeaveRule("indexed_key", 1396);

            }

		}

		/// <summary>
		/// Matches the reserved INDEX token type, so unlike indexed_key it needs no text
		/// comparison.
		/// </summary>
		[GrammarRule("index_key")]
		void index_key()
		{
		EnterRule("index_key", 1397);
			try 
    		{
    			// Grammar/PLSQLALLV1Parser.g:12055:1: index_key : PLSQL_RESERVED_INDEX ;
    			// Grammar/PLSQLALLV1Parser.g:12055:10: PLSQL_RESERVED_INDEX
    			{
    			Match(input,PLSQL_RESERVED_INDEX,Follow._PLSQL_RESERVED_INDEX_in_index_key69310); if (state.failed) return ;

    			}

    		}

		    catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
		    finally
    		{
            	LeaveRule("index_key", 1397);

            }

		}

		/// <summary>
		/// Accepts a percent sign followed by an identifier spelled NOTFOUND in any case, consuming
		/// both tokens.
		/// </summary>
		[GrammarRule("percent_notfound_key")]
		void percent_notfound_key()
		{
		EnterRule("percent_notfound_key", 1398);
			try 
    		{
    			// Grammar/PLSQLALLV1Parser.g:12140:1: percent_notfound_key : ({...}? PERCENT REGULAR_ID ) ;
    			// Grammar/PLSQLALLV1Parser.g:12140:22: ({...}? PERCENT REGULAR_ID )
    			{
    			// Grammar/PLSQLALLV1Parser.g:12140:22: ({...}? PERCENT REGULAR_ID )
    			// Grammar/PLSQLALLV1Parser.g:12141:13: {...}? PERCENT REGULAR_ID
    			{
    			// The text test reads LT(2), the token after the percent sign, before anything is
    			// consumed. LT(1) is not tested here, so a first token that is not PERCENT passes
    			// this test and is then rejected by the first Match.
    			if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(2)), "notfound"))))
    			{
    				if ( (state.backtracking > 0) ) {state.failed = true; return ;}
    				throw new FailedPredicateException(input, "percent_notfound_key", "input.LT(2).getText().equalsIgnoreCase(\"notfound\")");
    			}
    			// Example: for c%NOTFOUND with c already consumed, LT(1) is the percent token and
    			// LT(2) is NOTFOUND; this Match takes the percent and the next one takes NOTFOUND.
    			Match(input,PERCENT,Follow._PERCENT_in_percent_notfound_key69333); if (state.failed) return ;
    			// If this second Match fails, the percent sign has already been consumed when
    			// state.failed is seen.
    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_percent_notfound_key69335); if (state.failed) return ;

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
            	LeaveRule("percent_notfound_key", 1398);

            }

		}

		/// <summary>
		/// Accepts a percent sign followed by FOUND in any case; the whole text must match, so
		/// NOTFOUND is not taken here.
		/// </summary>
		[GrammarRule("percent_found_key")]
		void percent_found_key()
		{
		EnterRule("percent_found_key", 1399);
			try 
    		{
    			// Grammar/PLSQLALLV1Parser.g:12156:1: percent_found_key : ({...}? PERCENT REGULAR_ID ) ;
    			// Grammar/PLSQLALLV1Parser.g:12156:20: ({...}? PERCENT REGULAR_ID )
    			{
    			// Grammar/PLSQLALLV1Parser.g:12156:20: ({...}? PERCENT REGULAR_ID )
    			// Grammar/PLSQLALLV1Parser.g:12157:13: {...}? PERCENT REGULAR_ID
    			{
    			// This rule has the same two-token shape as percent_notfound_key and differs only
    			// in the word compared against LT(2).
    			if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(2)), "found"))))
    			{
    				if ( (state.backtracking > 0) ) {state.failed = true; return ;}
    				throw new FailedPredicateException(input, "percent_found_key", "input.LT(2).getText().equalsIgnoreCase(\"found\")");
    			}
    			Match(input,PERCENT,Follow._PERCENT_in_percent_found_key69358); if (state.failed) return ;
    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_percent_found_key69360); if (state.failed) return ;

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
            	LeaveRule("percent_found_key", 1399);

            }

		}

		/// <summary>
		/// Accepts a percent sign followed by ISOPEN in any case.
		/// </summary>
		[GrammarRule("percent_isopen_key")]
		void percent_isopen_key()
		{
		EnterRule("percent_isopen_key", 1400);
			try 
    		{
    			// Grammar/PLSQLALLV1Parser.g:12172:1: percent_isopen_key : ({...}? PERCENT REGULAR_ID ) ;
    			// Grammar/PLSQLALLV1Parser.g:12172:20: ({...}? PERCENT REGULAR_ID )
    			{
    			// Grammar/PLSQLALLV1Parser.g:12172:20: ({...}? PERCENT REGULAR_ID )
    			// Grammar/PLSQLALLV1Parser.g:12173:13: {...}? PERCENT REGULAR_ID
    			{
    			// LT(2) is compared as a whole, so a token such as ISOPENED would fail.
    			if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(2)), "isopen"))))
    			{
    				if ( (state.backtracking > 0) ) {state.failed = true; return ;}
    				throw new FailedPredicateException(input, "percent_isopen_key", "input.LT(2).getText().equalsIgnoreCase(\"isopen\")");
    			}
    			Match(input,PERCENT,Follow._PERCENT_in_percent_isopen_key69383); if (state.failed) return ;
    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_percent_isopen_key69385); if (state.failed) return ;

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
            	LeaveRule("percent_isopen_key", 1400);

            }

		}

		/// <summary>
		/// Accepts a percent sign followed by ROWCOUNT in any case, consuming two tokens.
		/// </summary>
		[GrammarRule("percent_rowcount_key")]
		void percent_rowcount_key()
		{
		EnterRule("percent_rowcount_key", 1401);
			try 
    		{
    			// Grammar/PLSQLALLV1Parser.g:12188:1: percent_rowcount_key : ({...}? PERCENT REGULAR_ID ) ;
    			// Grammar/PLSQLALLV1Parser.g:12188:23: ({...}? PERCENT REGULAR_ID )
    			{
    			// Grammar/PLSQLALLV1Parser.g:12188:23: ({...}? PERCENT REGULAR_ID )
    			// Grammar/PLSQLALLV1Parser.g:12189:13: {...}? PERCENT REGULAR_ID
    			{
    			if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(2)), "rowcount"))))
    			{
    				if ( (state.backtracking > 0) ) {state.failed = true; return ;}
    				throw new FailedPredicateException(input, "percent_rowcount_key", "input.LT(2).getText().equalsIgnoreCase(\"rowcount\")");
    			}
    			// The percent sign is matched by its own token type; only the identifier after it
    			// is compared by text.
    			Match(input,PERCENT,Follow._PERCENT_in_percent_rowcount_key69408); if (state.failed) return ;
    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_percent_rowcount_key69410); if (state.failed) return ;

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
            	LeaveRule("percent_rowcount_key", 1401);

            }

		}

		/// <summary>
		/// Accepts a percent sign followed by ROWTYPE in any case and returns a scope spanning both
		/// tokens.
		/// </summary>
		[GrammarRule("percent_rowtype_key")]
		ParserRuleReturnScope<IToken> percent_rowtype_key()
		{
		    EnterRule("percent_rowtype_key", 1402);
		    ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		    // Start is the percent token, taken before any test runs.
		    retval.Start = input.LT(1);

			try 
    		{
    			// Grammar/PLSQLALLV1Parser.g:12204:22: ({...}? PERCENT REGULAR_ID )
    			// Grammar/PLSQLALLV1Parser.g:12204:22: ({...}? PERCENT REGULAR_ID )
    			{
    			// Grammar/PLSQLALLV1Parser.g:12204:22: ({...}? PERCENT REGULAR_ID )
    			// Grammar/PLSQLALLV1Parser.g:12205:13: {...}? PERCENT REGULAR_ID
    			{
    			if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(2)), "rowtype"))))
    			{
    				if ( (state.backtracking > 0) ) {state.failed = true; return retval;}
    				throw new FailedPredicateException(input, "percent_rowtype_key", "input.LT(2).getText().equalsIgnoreCase(\"rowtype\")");
    			}
    			Match(input,PERCENT,Follow._PERCENT_in_percent_rowtype_key69433); if (state.failed) return retval;
    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_percent_rowtype_key69435); if (state.failed) return retval;
    			// LT(-1) is now the ROWTYPE identifier, so Start and Stop differ: for %ROWTYPE the
    			// scope runs from the percent sign to the word.
    			retval.Stop = input.LT(-1);

    			}


    			}

    		}

		    catch (RecognitionException re)
			{
				ReportError(re);
				// After recovery the scope is still returned, and on this path Stop is never
				// assigned.
				Recover(input,re);
			}
		    finally
    		{
            	LeaveRule("percent_rowtype_key", 1402);

            }
			return retval;

		}

		/// <summary>
		/// Accepts a percent sign followed by TYPE in any case and returns a scope over both
		/// tokens.
		/// </summary>
		[GrammarRule("percent_type_key")]
		ParserRuleReturnScope<IToken> percent_type_key()
		{
		    EnterRule("percent_type_key", 1403);
		    ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		    retval.Start = input.LT(1);

			try 
    		{
    			// Grammar/PLSQLALLV1Parser.g:12220:18: ({...}? PERCENT REGULAR_ID )
    			// Grammar/PLSQLALLV1Parser.g:12220:18: ({...}? PERCENT REGULAR_ID )
    			{
    			// Grammar/PLSQLALLV1Parser.g:12220:18: ({...}? PERCENT REGULAR_ID )
    			// Grammar/PLSQLALLV1Parser.g:12221:13: {...}? PERCENT REGULAR_ID
    			{
    			// This reads LT(2) whereas type_key reads LT(1), so a bare TYPE does not satisfy
    			// this rule and %TYPE does not satisfy type_key.
    			if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(2)), "type"))))
    			{
    				if ( (state.backtracking > 0) ) {state.failed = true; return retval;}
    				throw new FailedPredicateException(input, "percent_type_key", "input.LT(2).getText().equalsIgnoreCase(\"type\")");
    			}
    			Match(input,PERCENT,Follow._PERCENT_in_percent_type_key69459); if (state.failed) return retval;
    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_percent_type_key69461); if (state.failed) return retval;
    			// This is set only when both tokens were matched; if recovery ran instead, the
    			// scope comes back with Start only.
    			retval.Stop = input.LT(-1);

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
            	LeaveRule("percent_type_key", 1403);

            }
			return retval;

		}

		/// <summary>
		/// Accepts a percent sign followed by BULK_EXCEPTIONS as one identifier in any case, with
		/// the underscore compared like any other character.
		/// </summary>
		[GrammarRule("percent_bulk_exceptions_key")]
		void percent_bulk_exceptions_key()
		{
		EnterRule("percent_bulk_exceptions_key", 1404);
			try 
    		{
    			// Grammar/PLSQLALLV1Parser.g:12236:1: percent_bulk_exceptions_key : ({...}? PERCENT REGULAR_ID ) ;
    			// Grammar/PLSQLALLV1Parser.g:12236:29: ({...}? PERCENT REGULAR_ID )
    			{
    			// Grammar/PLSQLALLV1Parser.g:12236:29: ({...}? PERCENT REGULAR_ID )
    			// Grammar/PLSQLALLV1Parser.g:12237:13: {...}? PERCENT REGULAR_ID
    			{
    			if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(2)), "bulk_exceptions"))))
    			{
    				if ( (state.backtracking > 0) ) {state.failed = true; return ;}
    				throw new FailedPredicateException(input, "percent_bulk_exceptions_key", "input.LT(2).getText().equalsIgnoreCase(\"bulk_exceptions\")");
    			}
    			Match(input,PERCENT,Follow._PERCENT_in_percent_bulk_exceptions_key69484); if (state.failed) return ;
    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_percent_bulk_exceptions_key69486); if (state.failed) return ;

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
            	// Each rule in this class uses its own number, counting up from 1376 for body_key
            	// to 1404 here.
            	LeaveRule("percent_bulk_exceptions_key", 1404);

            }

		}
	}
}
