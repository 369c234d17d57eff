/*
 * Recognizes single Transact-SQL keywords for control flow, cursors and transactions, with one
 * private rule per word, each consuming at most one token from the shared input stream. Words with
 * a token type of their own are taken by a plain Match. The rest arrive as NonQuotedIdentifier
 * tokens and must pass a text test on the lookahead before Match runs. Every rule brackets its
 * work with EnterRule and LeaveRule under the same rule number and reads the shared state object:
 * while backtracking is above zero, a failure sets state.failed and returns instead of throwing or
 * reporting. Only try_key, catch_key and raiserror_key return a scope recording the span of tokens
 * they matched.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	#region Using Directives

	using System.Windows.Forms;
	using System.Diagnostics.CodeAnalysis;

	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;


	using Antlr.Runtime.Tree;

	#endregion Using Directives


	public partial class TransactSQLParser : BaseParser
	{
    	/// <summary>
    	/// Accepts the next token only if it is a NonQuotedIdentifier whose text equals OPTIMISTIC
    	/// in any letter case. For example, OPTIMISTIC, optimistic and Optimistic all pass, while
    	/// OPTIMISTICALLY does not.
    	/// </summary>
    	[GrammarRule("optimistic_key")]
    	private void optimistic_key()
    	{
    		// The number 740 must equal the one given to LeaveRule below. The outer finally keeps
    		// that pairing on every exit, including the early returns taken while backtracking.
    		EnterRule("optimistic_key", 740);
    		try {
    			try {
    				// TransactSQLParser.g:3814:2: ( NonQuotedIdentifier )
    				// TransactSQLParser.g:3815:2: NonQuotedIdentifier
    				{
    				// The text test runs before Match, so a wrong word is rejected without
    				// consuming the token. Without it, any non-quoted identifier, such as a column
    				// name, would be accepted here.
    				if (!(input.LT(1).getText().equalsIgnoreCase("OPTIMISTIC")))
    				{
    				    // During a speculative attempt the rule only flags failure and returns,
    				    // with no error report, so the caller can rewind the input and try another
    				    // alternative.
    				    if (state.backtracking > 0) {state.failed = true; return ;}
    				    // Outside backtracking the mismatch becomes a FailedPredicateException,
    				    // which is a RecognitionException. The catch below handles it, so the
    				    // exception never leaves this method.
    				    throw new FailedPredicateException(input, "optimistic_key", "input.LT(1).getText().equalsIgnoreCase(\"OPTIMISTIC\")");
    				}
    				// When backtracking, Match sets state.failed instead of throwing, which is why
    				// the flag is checked right after it. The follow set passed in is what
    				// recovery uses to resynchronize after a wrong token type.
    				Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_optimistic_key38515); if (state.failed) return ;

    				}

    			} catch (RecognitionException re) {
    			    // The error is reported before Recover consumes tokens to resynchronize. The
    			    // rule then returns normally, so callers see no exception, only the reported
    			    // error.
    			    ReportError(re);
    				Recover(input, re);
    			}
    			finally
    			{
    			}
    			return ;
    		}
    		finally 
    		{
    			LeaveRule("optimistic_key", 740);
    		}
    	}

    	/// <summary>
    	/// Has the same check-then-match shape as optimistic_key. Here the whole token text must
    	/// equal TYPE_WARNING, underscore included; only letter case may differ.
    	/// </summary>
    	[GrammarRule("type_warning_key")]
    	private void type_warning_key()
    	{
    		EnterRule("type_warning_key", 741);
    		try {
    			try {
    				// TransactSQLParser.g:3818:2: ( NonQuotedIdentifier )
    				// TransactSQLParser.g:3819:2: NonQuotedIdentifier
    				{
    				if (!(input.LT(1).getText().equalsIgnoreCase("TYPE_WARNING")))
    				{
    				    // The return happens before Match, so a rejected identifier is left in the
    				    // stream for the next alternative to examine.
    				    if (state.backtracking > 0) {state.failed = true; return ;}
    				    throw new FailedPredicateException(input, "type_warning_key", "input.LT(1).getText().equalsIgnoreCase(\"TYPE_WARNING\")");
    				}
    				Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_type_warning_key38525); if (state.failed) return ;

    				}

    			} catch (RecognitionException re) {
    			    ReportError(re);
    				Recover(input, re);
    			}
    			finally
    			{
    			}
    			return ;
    		}
    		finally 
    		{
    			LeaveRule("type_warning_key", 741);
    		}
    	}

    	/// <summary>
    	/// BREAK arrives as a NonQuotedIdentifier token, so it is told apart from other names only
    	/// by the text test, not by its token type.
    	/// </summary>
    	[GrammarRule("break_key")]
    	private void break_key()
    	{
    		EnterRule("break_key", 742);
    		try {
    			try {
    				// TransactSQLParser.g:3821:2: ( NonQuotedIdentifier )
    				// TransactSQLParser.g:3822:2: NonQuotedIdentifier
    				{
    				if (!(input.LT(1).getText().equalsIgnoreCase("BREAK")))
    				{
    				    // Because the predicate runs before Match, this return leaves the rejected
    				    // token unconsumed.
    				    if (state.backtracking > 0) {state.failed = true; return ;}
    				    throw new FailedPredicateException(input, "break_key", "input.LT(1).getText().equalsIgnoreCase(\"BREAK\")");
    				}
    				Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_break_key38535); if (state.failed) return ;

    				}

    			} catch (RecognitionException re) {
    			    ReportError(re);
    				Recover(input, re);
    			}
    			finally
    			{
    			}
    			return ;
    		}
    		finally 
    		{
    			LeaveRule("break_key", 742);
    		}
    	}

    	/// <summary>
    	/// CONTINUE is recognized like BREAK. For input Continue, the predicate passes and Match
    	/// consumes that one token.
    	/// </summary>
    	[GrammarRule("continue_key")]
    	private void continue_key()
    	{
    		EnterRule("continue_key", 743);
    		try {
    			try {
    				// TransactSQLParser.g:3824:2: ( NonQuotedIdentifier )
    				// TransactSQLParser.g:3825:2: NonQuotedIdentifier
    				{
    				if (!(input.LT(1).getText().equalsIgnoreCase("CONTINUE")))
    				{
    				    if (state.backtracking > 0) {state.failed = true; return ;}
    				    // The predicate text passed here is carried by the exception into the
    				    // error that ReportError emits below.
    				    throw new FailedPredicateException(input, "continue_key", "input.LT(1).getText().equalsIgnoreCase(\"CONTINUE\")");
    				}
    				Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_continue_key38545); if (state.failed) return ;

    				}

    			} catch (RecognitionException re) {
    			    ReportError(re);
    				Recover(input, re);
    			}
    			finally
    			{
    			}
    			return ;
    		}
    		finally 
    		{
    			LeaveRule("continue_key", 743);
    		}
    	}

    	/// <summary>
    	/// GOTO has its own token type, so no text test is needed. Match alone decides, and a wrong
    	/// token goes to its exception or backtracking-failure path.
    	/// </summary>
    	[GrammarRule("goto_key")]
    	private void goto_key()
    	{
    		EnterRule("goto_key", 744);
    		try {
    			try {
    				// TransactSQLParser.g:3827:2: ( GOTO )
    				// TransactSQLParser.g:3828:2: GOTO
    				{
    				// A Match failure while backtracking leaves state.failed set, and the rule
    				// returns at once with nothing consumed.
    				Match(input,GOTO,Follow._GOTO_in_goto_key38552); if (state.failed) return ;

    				}

    			} catch (RecognitionException re) {
    			    // A wrong token type outside backtracking lands here, is reported, and the
    			    // rule returns as if it had finished.
    			    ReportError(re);
    				Recover(input, re);
    			}
    			finally
    			{
    			}
    			return ;
    		}
    		finally 
    		{
    			LeaveRule("goto_key", 744);
    		}
    	}

    	/// <summary>
    	/// Fixed-token rule like goto_key. With no predicate, its only point of failure is the
    	/// Match on RETURN.
    	/// </summary>
    	[GrammarRule("return_key")]
    	private void return_key()
    	{
    		EnterRule("return_key", 745);
    		try {
    			try {
    				// TransactSQLParser.g:3830:2: ( RETURN )
    				// TransactSQLParser.g:3831:2: RETURN
    				{
    				Match(input,RETURN,Follow._RETURN_in_return_key38559); if (state.failed) return ;

    				}

    			} catch (RecognitionException re) {
    			    ReportError(re);
    				Recover(input, re);
    			}
    			finally
    			{
    			}
    			return ;
    		}
    		finally 
    		{
    			LeaveRule("return_key", 745);
    		}
    	}

    	/// <summary>
    	/// THROW is recognized by text on an identifier token, unlike RETURN above, which has a
    	/// token type of its own.
    	/// </summary>
    	[GrammarRule("throw_key")]
    	private void throw_key()
    	{
    		EnterRule("throw_key", 746);
    		try {
    			try {
    				// TransactSQLParser.g:3833:2: ( NonQuotedIdentifier )
    				// TransactSQLParser.g:3834:2: NonQuotedIdentifier
    				{
    				if (!(input.LT(1).getText().equalsIgnoreCase("THROW")))
    				{
    				    if (state.backtracking > 0) {state.failed = true; return ;}
    				    throw new FailedPredicateException(input, "throw_key", "input.LT(1).getText().equalsIgnoreCase(\"THROW\")");
    				}
    				Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_throw_key38569); if (state.failed) return ;

    				}

    			} catch (RecognitionException re) {
    			    ReportError(re);
    				Recover(input, re);
    			}
    			finally
    			{
    			}
    			return ;
    		}
    		finally 
    		{
    			LeaveRule("throw_key", 746);
    		}
    	}

    	/// <summary>
    	/// Besides matching TRY, returns a scope holding the first and last tokens the rule
    	/// covered, which a caller can use to locate the keyword in the token stream.
    	/// </summary>
    	[GrammarRule("try_key")]
    	private Antlr.Runtime.ParserRuleReturnScope<IToken> try_key()
    	{
    		EnterRule("try_key", 747);
    		// A new scope is built on every call, so the caller always gets a non-null result,
    		// even when matching fails.
    		Antlr.Runtime.ParserRuleReturnScope<IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
    		// Start is read from LT(1) before anything is consumed, so it is the token about to be
    		// matched.
    		retval.Start = input.LT(1);

    		try {
    			try {
    				// TransactSQLParser.g:3836:2: ( TRY )
    				// TransactSQLParser.g:3837:2: TRY
    				{
    				// On a backtracking failure the scope is returned with Start set and Stop left
    				// unset.
    				Match(input,TRY,Follow._TRY_in_try_key38577); if (state.failed) return retval;

    				}

    				// After a successful match, LT(-1) is the token just consumed, so for a lone
    				// TRY, Start and Stop are the same token. This line is skipped when an
    				// exception jumps to the catch.
    				retval.Stop = input.LT(-1);

    			} catch (RecognitionException re) {
    			    // After recovery the same scope is returned with Stop still unset, so a
    			    // returned scope alone does not show that TRY was matched.
    			    ReportError(re);
    				Recover(input, re);
    			}
    			finally
    			{
    			}
    			return retval;
    		}
    		finally 
    		{
    			LeaveRule("try_key", 747);
    		}
    	}

    	/// <summary>
    	/// Combines both patterns. CATCH is checked by text on an identifier token, and the matched
    	/// span is returned in a scope as in try_key.
    	/// </summary>
    	[GrammarRule("catch_key")]
    	private Antlr.Runtime.ParserRuleReturnScope<IToken> catch_key()
    	{
    		EnterRule("catch_key", 748);
    		Antlr.Runtime.ParserRuleReturnScope<IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
    		retval.Start = input.LT(1);

    		try {
    			try {
    				// TransactSQLParser.g:3839:2: ( NonQuotedIdentifier )
    				// TransactSQLParser.g:3840:2: NonQuotedIdentifier
    				{
    				if (!(input.LT(1).getText().equalsIgnoreCase("CATCH")))
    				{
    				    // This return happens before Match, so Start points at the rejected token
    				    // and Stop stays unset.
    				    if (state.backtracking > 0) {state.failed = true; return retval;}
    				    throw new FailedPredicateException(input, "catch_key", "input.LT(1).getText().equalsIgnoreCase(\"CATCH\")");
    				}
    				Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_catch_key38587); if (state.failed) return retval;

    				}

    				// Reached only when both the text test and Match succeed. For input Catch,
    				// Start and Stop are both that identifier token.
    				retval.Stop = input.LT(-1);

    			} catch (RecognitionException re) {
    			    ReportError(re);
    				Recover(input, re);
    			}
    			finally
    			{
    			}
    			return retval;
    		}
    		finally 
    		{
    			LeaveRule("catch_key", 748);
    		}
    	}

    	/// <summary>
    	/// WAITFOR is matched by text on an identifier. The rule returns nothing, so callers learn
    	/// of a failure only through state.failed or the reported error.
    	/// </summary>
    	[GrammarRule("waitfor_key")]
    	private void waitfor_key()
    	{
    		EnterRule("waitfor_key", 749);
    		try {
    			try {
    				// TransactSQLParser.g:3842:2: ( NonQuotedIdentifier )
    				// TransactSQLParser.g:3843:2: NonQuotedIdentifier
    				{
    				if (!(input.LT(1).getText().equalsIgnoreCase("WAITFOR")))
    				{
    				    if (state.backtracking > 0) {state.failed = true; return ;}
    				    throw new FailedPredicateException(input, "waitfor_key", "input.LT(1).getText().equalsIgnoreCase(\"WAITFOR\")");
    				}
    				Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_waitfor_key38597); if (state.failed) return ;

    				}

    			} catch (RecognitionException re) {
    			    ReportError(re);
    				Recover(input, re);
    			}
    			finally
    			{
    			}
    			return ;
    		}
    		finally 
    		{
    			LeaveRule("waitfor_key", 749);
    		}
    	}

    	/// <summary>
    	/// DELAY follows the same text-checked pattern. The predicate reads only LT(1), so no later
    	/// token affects the outcome.
    	/// </summary>
    	[GrammarRule("delay_key")]
    	private void delay_key()
    	{
    		EnterRule("delay_key", 750);
    		try {
    			try {
    				// TransactSQLParser.g:3845:2: ( NonQuotedIdentifier )
    				// TransactSQLParser.g:3846:2: NonQuotedIdentifier
    				{
    				if (!(input.LT(1).getText().equalsIgnoreCase("DELAY")))
    				{
    				    if (state.backtracking > 0) {state.failed = true; return ;}
    				    throw new FailedPredicateException(input, "delay_key", "input.LT(1).getText().equalsIgnoreCase(\"DELAY\")");
    				}
    				Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_delay_key38607); if (state.failed) return ;

    				}

    			} catch (RecognitionException re) {
    			    ReportError(re);
    				Recover(input, re);
    			}
    			finally
    			{
    			}
    			return ;
    		}
    		finally 
    		{
    			LeaveRule("delay_key", 750);
    		}
    	}

    	/// <summary>
    	/// WHILE has its own token type, so Match alone decides, with no text test to fail first.
    	/// </summary>
    	[GrammarRule("while_key")]
    	private void while_key()
    	{
    		EnterRule("while_key", 751);
    		try {
    			try {
    				// TransactSQLParser.g:3848:2: ( WHILE )
    				// TransactSQLParser.g:3849:2: WHILE
    				{
    				Match(input,WHILE,Follow._WHILE_in_while_key38614); if (state.failed) return ;

    				}

    			} catch (RecognitionException re) {
    			    ReportError(re);
    				Recover(input, re);
    			}
    			finally
    			{
    			}
    			return ;
    		}
    		finally 
    		{
    			LeaveRule("while_key", 751);
    		}
    	}

    	/// <summary>
    	/// PRINT is taken by token type alone. The follow set handed to Match belongs to this rule
    	/// and is what recovery uses after a mismatch.
    	/// </summary>
    	[GrammarRule("print_key")]
    	private void print_key()
    	{
    		EnterRule("print_key", 752);
    		try {
    			try {
    				// TransactSQLParser.g:3851:2: ( PRINT )
    				// TransactSQLParser.g:3852:2: PRINT
    				{
    				Match(input,PRINT,Follow._PRINT_in_print_key38621); if (state.failed) return ;

    				}

    			} catch (RecognitionException re) {
    			    ReportError(re);
    				Recover(input, re);
    			}
    			finally
    			{
    			}
    			return ;
    		}
    		finally 
    		{
    			LeaveRule("print_key", 752);
    		}
    	}

    	/// <summary>
    	/// Matches the RAISERROR token type and, like try_key, returns the span it covered.
    	/// </summary>
    	[GrammarRule("raiserror_key")]
    	private Antlr.Runtime.ParserRuleReturnScope<IToken> raiserror_key()
    	{
    		EnterRule("raiserror_key", 753);
    		Antlr.Runtime.ParserRuleReturnScope<IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
    		// Start is captured before Match, so on any failure path it still names the token that
    		// was rejected.
    		retval.Start = input.LT(1);

    		try {
    			try {
    				// TransactSQLParser.g:3854:2: ( RAISERROR )
    				// TransactSQLParser.g:3855:2: RAISERROR
    				{
    				Match(input,RAISERROR,Follow._RAISERROR_in_raiserror_key38628); if (state.failed) return retval;

    				}

    				// For a single RAISERROR token, Stop ends up equal to Start. Stop is left
    				// unset if Match fails.
    				retval.Stop = input.LT(-1);

    			} catch (RecognitionException re) {
    			    ReportError(re);
    				Recover(input, re);
    			}
    			finally
    			{
    			}
    			return retval;
    		}
    		finally 
    		{
    			LeaveRule("raiserror_key", 753);
    		}
    	}

    	/// <summary>
    	/// SETERROR is matched by text on one identifier token. If the input holds SET followed by
    	/// ERROR, LT(1) is SET, which fails the comparison.
    	/// </summary>
    	[GrammarRule("seterror_key")]
    	private void seterror_key()
    	{
    		EnterRule("seterror_key", 754);
    		try {
    			try {
    				// TransactSQLParser.g:3857:2: ( NonQuotedIdentifier )
    				// TransactSQLParser.g:3858:2: NonQuotedIdentifier
    				{
    				if (!(input.LT(1).getText().equalsIgnoreCase("SETERROR")))
    				{
    				    if (state.backtracking > 0) {state.failed = true; return ;}
    				    throw new FailedPredicateException(input, "seterror_key", "input.LT(1).getText().equalsIgnoreCase(\"SETERROR\")");
    				}
    				Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_seterror_key38638); if (state.failed) return ;

    				}

    			} catch (RecognitionException re) {
    			    ReportError(re);
    				Recover(input, re);
    			}
    			finally
    			{
    			}
    			return ;
    		}
    		finally 
    		{
    			LeaveRule("seterror_key", 754);
    		}
    	}

    	/// <summary>
    	/// OPEN has its own token type, while CLOSE below is only an identifier checked by text, so
    	/// a mismatch on each is rejected through a different path.
    	/// </summary>
    	[GrammarRule("open_key")]
    	private void open_key()
    	{
    		EnterRule("open_key", 755);
    		try {
    			try {
    				// TransactSQLParser.g:3860:2: ( OPEN )
    				// TransactSQLParser.g:3861:2: OPEN
    				{
    				Match(input,OPEN,Follow._OPEN_in_open_key38645); if (state.failed) return ;

    				}

    			} catch (RecognitionException re) {
    			    ReportError(re);
    				Recover(input, re);
    			}
    			finally
    			{
    			}
    			return ;
    		}
    		finally 
    		{
    			LeaveRule("open_key", 755);
    		}
    	}

    	/// <summary>
    	/// CLOSE goes through the predicate before Match. In a speculative attempt a wrong word
    	/// such as OPEN fails here with nothing consumed.
    	/// </summary>
    	[GrammarRule("close_key")]
    	private void close_key()
    	{
    		EnterRule("close_key", 756);
    		try {
    			try {
    				// TransactSQLParser.g:3863:2: ( NonQuotedIdentifier )
    				// TransactSQLParser.g:3864:2: NonQuotedIdentifier
    				{
    				if (!(input.LT(1).getText().equalsIgnoreCase("CLOSE")))
    				{
    				    if (state.backtracking > 0) {state.failed = true; return ;}
    				    throw new FailedPredicateException(input, "close_key", "input.LT(1).getText().equalsIgnoreCase(\"CLOSE\")");
    				}
    				Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_close_key38655); if (state.failed) return ;

    				}

    			} catch (RecognitionException re) {
    			    ReportError(re);
    				Recover(input, re);
    			}
    			finally
    			{
    			}
    			return ;
    		}
    		finally 
    		{
    			LeaveRule("close_key", 756);
    		}
    	}

    	/// <summary>
    	/// DEALLOCATE is checked by text on an identifier token and consumes exactly one token on
    	/// success.
    	/// </summary>
    	[GrammarRule("deallocate_key")]
    	private void deallocate_key()
    	{
    		EnterRule("deallocate_key", 757);
    		try {
    			try {
    				// TransactSQLParser.g:3866:2: ( NonQuotedIdentifier )
    				// TransactSQLParser.g:3867:2: NonQuotedIdentifier
    				{
    				if (!(input.LT(1).getText().equalsIgnoreCase("DEALLOCATE")))
    				{
    				    if (state.backtracking > 0) {state.failed = true; return ;}
    				    throw new FailedPredicateException(input, "deallocate_key", "input.LT(1).getText().equalsIgnoreCase(\"DEALLOCATE\")");
    				}
    				Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_deallocate_key38665); if (state.failed) return ;

    				}

    			} catch (RecognitionException re) {
    			    ReportError(re);
    				Recover(input, re);
    			}
    			finally
    			{
    			}
    			return ;
    		}
    		finally 
    		{
    			LeaveRule("deallocate_key", 757);
    		}
    	}

    	/// <summary>
    	/// LOCAL is accepted only as an identifier whose full text matches. Any other identifier in
    	/// that position fails the predicate.
    	/// </summary>
    	[GrammarRule("local_key")]
    	private void local_key()
    	{
    		EnterRule("local_key", 758);
    		try {
    			try {
    				// TransactSQLParser.g:3869:2: ( NonQuotedIdentifier )
    				// TransactSQLParser.g:3870:2: NonQuotedIdentifier
    				{
    				if (!(input.LT(1).getText().equalsIgnoreCase("LOCAL")))
    				{
    				    if (state.backtracking > 0) {state.failed = true; return ;}
    				    throw new FailedPredicateException(input, "local_key", "input.LT(1).getText().equalsIgnoreCase(\"LOCAL\")");
    				}
    				Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_local_key38675); if (state.failed) return ;

    				}

    			} catch (RecognitionException re) {
    			    ReportError(re);
    				Recover(input, re);
    			}
    			finally
    			{
    			}
    			return ;
    		}
    		finally 
    		{
    			LeaveRule("local_key", 758);
    		}
    	}

    	/// <summary>
    	/// PRIOR is one of several words here recognized only by text. Each rule checks its own
    	/// single word and never looks further ahead.
    	/// </summary>
    	[GrammarRule("prior_key")]
    	private void prior_key()
    	{
    		EnterRule("prior_key", 759);
    		try {
    			try {
    				// TransactSQLParser.g:3872:2: ( NonQuotedIdentifier )
    				// TransactSQLParser.g:3873:3: NonQuotedIdentifier
    				{
    				if (!(input.LT(1).getText().equalsIgnoreCase("PRIOR")))
    				{
    				    if (state.backtracking > 0) {state.failed = true; return ;}
    				    throw new FailedPredicateException(input, "prior_key", "input.LT(1).getText().equalsIgnoreCase(\"PRIOR\")");
    				}
    				Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_prior_key38685); if (state.failed) return ;

    				}

    			} catch (RecognitionException re) {
    			    ReportError(re);
    				Recover(input, re);
    			}
    			finally
    			{
    			}
    			return ;
    		}
    		finally 
    		{
    			LeaveRule("prior_key", 759);
    		}
    	}

    	/// <summary>
    	/// LAST passes the predicate in any letter case, for example last or Last. A longer
    	/// identifier such as LASTNAME fails.
    	/// </summary>
    	[GrammarRule("last_key")]
    	private void last_key()
    	{
    		EnterRule("last_key", 760);
    		try {
    			try {
    				// TransactSQLParser.g:3875:2: ( NonQuotedIdentifier )
    				// TransactSQLParser.g:3876:3: NonQuotedIdentifier
    				{
    				if (!(input.LT(1).getText().equalsIgnoreCase("LAST")))
    				{
    				    if (state.backtracking > 0) {state.failed = true; return ;}
    				    throw new FailedPredicateException(input, "last_key", "input.LT(1).getText().equalsIgnoreCase(\"LAST\")");
    				}
    				Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_last_key38695); if (state.failed) return ;

    				}

    			} catch (RecognitionException re) {
    			    ReportError(re);
    				Recover(input, re);
    			}
    			finally
    			{
    			}
    			return ;
    		}
    		finally 
    		{
    			LeaveRule("last_key", 760);
    		}
    	}

    	/// <summary>
    	/// ABSOLUTE is recognized by text on an identifier token. A failure here follows the same
    	/// predicate path as the other identifier rules.
    	/// </summary>
    	[GrammarRule("absolute_key")]
    	private void absolute_key()
    	{
    		EnterRule("absolute_key", 761);
    		try {
    			try {
    				// TransactSQLParser.g:3878:2: ( NonQuotedIdentifier )
    				// TransactSQLParser.g:3879:3: NonQuotedIdentifier
    				{
    				if (!(input.LT(1).getText().equalsIgnoreCase("ABSOLUTE")))
    				{
    				    if (state.backtracking > 0) {state.failed = true; return ;}
    				    throw new FailedPredicateException(input, "absolute_key", "input.LT(1).getText().equalsIgnoreCase(\"ABSOLUTE\")");
    				}
    				Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_absolute_key38705); if (state.failed) return ;

    				}

    			} catch (RecognitionException re) {
    			    ReportError(re);
    				Recover(input, re);
    			}
    			finally
    			{
    			}
    			return ;
    		}
    		finally 
    		{
    			LeaveRule("absolute_key", 761);
    		}
    	}

    	/// <summary>
    	/// RELATIVE is matched the same way as ABSOLUTE. Only the word checked and the rule number,
    	/// 762, differ.
    	/// </summary>
    	[GrammarRule("relative_key")]
    	private void relative_key()
    	{
    		EnterRule("relative_key", 762);
    		try {
    			try {
    				// TransactSQLParser.g:3881:2: ( NonQuotedIdentifier )
    				// TransactSQLParser.g:3882:3: NonQuotedIdentifier
    				{
    				if (!(input.LT(1).getText().equalsIgnoreCase("RELATIVE")))
    				{
    				    if (state.backtracking > 0) {state.failed = true; return ;}
    				    throw new FailedPredicateException(input, "relative_key", "input.LT(1).getText().equalsIgnoreCase(\"RELATIVE\")");
    				}
    				Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_relative_key38715); if (state.failed) return ;

    				}

    			} catch (RecognitionException re) {
    			    ReportError(re);
    				Recover(input, re);
    			}
    			finally
    			{
    			}
    			return ;
    		}
    		finally 
    		{
    			LeaveRule("relative_key", 762);
    		}
    	}

    	/// <summary>
    	/// DISTRIBUTED is checked by text before Match. Outside backtracking, a mismatch is
    	/// reported and recovered within this rule.
    	/// </summary>
    	[GrammarRule("distributed_key")]
    	private void distributed_key()
    	{
    		EnterRule("distributed_key", 763);
    		try {
    			try {
    				// TransactSQLParser.g:3884:2: ( NonQuotedIdentifier )
    				// TransactSQLParser.g:3885:3: NonQuotedIdentifier
    				{
    				if (!(input.LT(1).getText().equalsIgnoreCase("DISTRIBUTED")))
    				{
    				    if (state.backtracking > 0) {state.failed = true; return ;}
    				    throw new FailedPredicateException(input, "distributed_key", "input.LT(1).getText().equalsIgnoreCase(\"DISTRIBUTED\")");
    				}
    				Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_distributed_key38725); if (state.failed) return ;

    				}

    			} catch (RecognitionException re) {
    			    ReportError(re);
    				Recover(input, re);
    			}
    			finally
    			{
    			}
    			return ;
    		}
    		finally 
    		{
    			LeaveRule("distributed_key", 763);
    		}
    	}

    	/// <summary>
    	/// MARK is recognized only as an identifier whose whole text matches. Its rule number, 764,
    	/// is shared by EnterRule and LeaveRule.
    	/// </summary>
    	[GrammarRule("mark_key")]
    	private void mark_key()
    	{
    		EnterRule("mark_key", 764);
    		try {
    			try {
    				// TransactSQLParser.g:3887:2: ( NonQuotedIdentifier )
    				// TransactSQLParser.g:3888:3: NonQuotedIdentifier
    				{
    				if (!(input.LT(1).getText().equalsIgnoreCase("MARK")))
    				{
    				    if (state.backtracking > 0) {state.failed = true; return ;}
    				    throw new FailedPredicateException(input, "mark_key", "input.LT(1).getText().equalsIgnoreCase(\"MARK\")");
    				}
    				Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_mark_key38735); if (state.failed) return ;

    				}

    			} catch (RecognitionException re) {
    			    ReportError(re);
    				Recover(input, re);
    			}
    			finally
    			{
    			}
    			return ;
    		}
    		finally 
    		{
    			LeaveRule("mark_key", 764);
    		}
    	}

    	/// <summary>
    	/// COMMIT has its own token type, so this rule has no predicate and can fail only inside
    	/// Match.
    	/// </summary>
    	[GrammarRule("commit_key")]
    	private void commit_key()
    	{
    		EnterRule("commit_key", 765);
    		try {
    			try {
    				// TransactSQLParser.g:3890:2: ( COMMIT )
    				// TransactSQLParser.g:3891:3: COMMIT
    				{
    				Match(input,COMMIT,Follow._COMMIT_in_commit_key38742); if (state.failed) return ;

    				}

    			} catch (RecognitionException re) {
    			    ReportError(re);
    				Recover(input, re);
    			}
    			finally
    			{
    			}
    			return ;
    		}
    		finally 
    		{
    			LeaveRule("commit_key", 765);
    		}
    	}

    	/// <summary>
    	/// ROLLBACK is likewise a fixed token. A wrong token type outside backtracking is reported
    	/// and recovered in the catch below.
    	/// </summary>
    	[GrammarRule("rollback_key")]
    	private void rollback_key()
    	{
    		EnterRule("rollback_key", 766);
    		try {
    			try {
    				// TransactSQLParser.g:3893:2: ( ROLLBACK )
    				// TransactSQLParser.g:3894:3: ROLLBACK
    				{
    				Match(input,ROLLBACK,Follow._ROLLBACK_in_rollback_key38749); if (state.failed) return ;

    				}

    			} catch (RecognitionException re) {
    			    ReportError(re);
    				Recover(input, re);
    			}
    			finally
    			{
    			}
    			return ;
    		}
    		finally 
    		{
    			LeaveRule("rollback_key", 766);
    		}
    	}

    	/// <summary>
    	/// SAVE is matched by token type alone. Like the other void rules, it gives the caller no
    	/// record of the token it consumed.
    	/// </summary>
    	[GrammarRule("save_key")]
    	private void save_key()
    	{
    		EnterRule("save_key", 767);
    		try {
    			try {
    				// TransactSQLParser.g:3896:2: ( SAVE )
    				// TransactSQLParser.g:3897:3: SAVE
    				{
    				Match(input,SAVE,Follow._SAVE_in_save_key38756); if (state.failed) return ;

    				}

    			} catch (RecognitionException re) {
    			    ReportError(re);
    				Recover(input, re);
    			}
    			finally
    			{
    			}
    			return ;
    		}
    		finally 
    		{
    			LeaveRule("save_key", 767);
    		}
    	}

    	/// <summary>
    	/// WORK is an identifier checked by text. For input Work, the predicate passes and one
    	/// token is consumed.
    	/// </summary>
    	[GrammarRule("work_key")]
    	private void work_key()
    	{
    		EnterRule("work_key", 768);
    		try {
    			try {
    				// TransactSQLParser.g:3899:2: ( NonQuotedIdentifier )
    				// TransactSQLParser.g:3900:3: NonQuotedIdentifier
    				{
    				if (!(input.LT(1).getText().equalsIgnoreCase("WORK")))
    				{
    				    if (state.backtracking > 0) {state.failed = true; return ;}
    				    throw new FailedPredicateException(input, "work_key", "input.LT(1).getText().equalsIgnoreCase(\"WORK\")");
    				}
    				Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_work_key38766); if (state.failed) return ;

    				}

    			} catch (RecognitionException re) {
    			    ReportError(re);
    				Recover(input, re);
    			}
    			finally
    			{
    			}
    			return ;
    		}
    		finally 
    		{
    			LeaveRule("work_key", 768);
    		}
    	}

    	/// <summary>
    	/// RESULT is recognized by whole-text comparison, so RESULTS or RESULT_SET fail the
    	/// predicate.
    	/// </summary>
    	[GrammarRule("result_key")]
    	private void result_key()
    	{
    		EnterRule("result_key", 769);
    		try {
    			try {
    				// TransactSQLParser.g:3902:2: ( NonQuotedIdentifier )
    				// TransactSQLParser.g:3903:3: NonQuotedIdentifier
    				{
    				if (!(input.LT(1).getText().equalsIgnoreCase("RESULT")))
    				{
    				    if (state.backtracking > 0) {state.failed = true; return ;}
    				    throw new FailedPredicateException(input, "result_key", "input.LT(1).getText().equalsIgnoreCase(\"RESULT\")");
    				}
    				Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_result_key38776); if (state.failed) return ;

    				}

    			} catch (RecognitionException re) {
    			    ReportError(re);
    				Recover(input, re);
    			}
    			finally
    			{
    			}
    			return ;
    		}
    		finally 
    		{
    			LeaveRule("result_key", 769);
    		}
    	}

    	/// <summary>
    	/// UNDEFINED is matched by text on an identifier token and consumes nothing when the
    	/// predicate fails.
    	/// </summary>
    	[GrammarRule("undefined_key")]
    	private void undefined_key()
    	{
    		EnterRule("undefined_key", 770);
    		try {
    			try {
    				// TransactSQLParser.g:3905:2: ( NonQuotedIdentifier )
    				// TransactSQLParser.g:3906:3: NonQuotedIdentifier
    				{
    				if (!(input.LT(1).getText().equalsIgnoreCase("UNDEFINED")))
    				{
    				    if (state.backtracking > 0) {state.failed = true; return ;}
    				    throw new FailedPredicateException(input, "undefined_key", "input.LT(1).getText().equalsIgnoreCase(\"UNDEFINED\")");
    				}
    				Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_undefined_key38786); if (state.failed) return ;

    				}

    			} catch (RecognitionException re) {
    			    ReportError(re);
    				Recover(input, re);
    			}
    			finally
    			{
    			}
    			return ;
    		}
    		finally 
    		{
    			LeaveRule("undefined_key", 770);
    		}
    	}

    	/// <summary>
    	/// OBJECT is checked by text before Match, following the same path as the other identifier
    	/// rules.
    	/// </summary>
    	[GrammarRule("object_key")]
    	private void object_key()
    	{
    		EnterRule("object_key", 771);
    		try {
    			try {
    				// TransactSQLParser.g:3908:2: ( NonQuotedIdentifier )
    				// TransactSQLParser.g:3909:3: NonQuotedIdentifier
    				{
    				if (!(input.LT(1).getText().equalsIgnoreCase("OBJECT")))
    				{
    				    if (state.backtracking > 0) {state.failed = true; return ;}
    				    throw new FailedPredicateException(input, "object_key", "input.LT(1).getText().equalsIgnoreCase(\"OBJECT\")");
    				}
    				Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_object_key38796); if (state.failed) return ;

    				}

    			} catch (RecognitionException re) {
    			    ReportError(re);
    				Recover(input, re);
    			}
    			finally
    			{
    			}
    			return ;
    		}
    		finally 
    		{
    			LeaveRule("object_key", 771);
    		}
    	}

    	/// <summary>
    	/// Even with the two-letter word AT, the whole-text comparison holds, so an identifier such
    	/// as ATTR fails rather than matching on its first letters.
    	/// </summary>
    	[GrammarRule("at_key")]
    	private void at_key()
    	{
    		EnterRule("at_key", 772);
    		try {
    			try {
    				// TransactSQLParser.g:3911:2: ( NonQuotedIdentifier )
    				// TransactSQLParser.g:3912:3: NonQuotedIdentifier
    				{
    				if (!(input.LT(1).getText().equalsIgnoreCase("AT")))
    				{
    				    if (state.backtracking > 0) {state.failed = true; return ;}
    				    throw new FailedPredicateException(input, "at_key", "input.LT(1).getText().equalsIgnoreCase(\"AT\")");
    				}
    				Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_at_key38806); if (state.failed) return ;

    				}

    			} catch (RecognitionException re) {
    			    ReportError(re);
    				Recover(input, re);
    			}
    			finally
    			{
    			}
    			return ;
    		}
    		finally 
    		{
    			// LeaveRule runs from the outer finally with the same number EnterRule received,
    			// whichever path the body took.
    			LeaveRule("at_key", 772);
    		}
    	}
	}
}
