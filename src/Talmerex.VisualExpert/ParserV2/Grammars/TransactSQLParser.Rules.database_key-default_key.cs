/*
 * Recognises single keywords of T-SQL database-definition statements. Each keyword has its own
 * rule method on the partial TransactSQLParser, and callers invoke that method when the next token
 * should be that word. Words with their own token type are accepted by matching that type. The
 * other words arrive as NonQuotedIdentifier tokens and are accepted only after a case-insensitive
 * check of the lookahead token's text. Every rule wraps its work in EnterRule and LeaveRule, using
 * its name and index. All rules share the parser's input stream and its backtracking state, so a
 * failure made while speculating is signalled through state.failed rather than an exception.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System;

    using System.Collections.Generic;
    using Antlr.Runtime;
    using Stack = System.Collections.Generic.Stack<object>;
    using List = System.Collections.IList;
    using ArrayList = System.Collections.Generic.List<object>;

    using System.CodeDom.Compiler;

    
    public partial class TransactSQLParser : BaseParser
    {
		/// <summary>
		/// Token type numbers that Match compares against the type of the lookahead token. They
		/// have to agree with the types the token stream actually carries, or the rules below that
		/// match by type would reject correct input.
		/// </summary>
		public const int COLLATE = 32;
		public const int DATABASE = 53;
		public const int DEFAULT = 57;
		public const int FULL = 90;
		/// <summary>
		/// NonQuotedIdentifier is the single type shared by every word below that has no token of
		/// its own. Those rules can tell such words apart only by their text, so "size", "maxsize"
		/// and "filegroup" all reach the parser as type 181.
		/// </summary>
		public const int NonQuotedIdentifier = 181;
		public const int OFF = 186;
		public const int ON = 187;
		public const int PRIMARY = 201;
		public const int WITH = 285;
		// $ANTLR start "database_key"
    	[GrammarRule("database_key")]
    	private void database_key()
    	{
    		// Index 446 pairs with the name "database_key". The indices in this file rise by one
    		// per rule, from 446 up to 478. LeaveRule must receive the same pair.
    		EnterRule("database_key", 446);
    		
    		
    		try
    		{
    			// /Grammars/TransactSQLParserInternal.g:424:5: DATABASE
    			{
    				// Match checks that the next token is DATABASE and consumes it. The follow set
    				// passed along tells error recovery which tokens may legally come next. If
    				// Match left state.failed set, the rule returns at once, so a backtracking
    				// caller sees the failure without any exception.
    				Match(input, DATABASE, Follow._DATABASE_in_database_key35739); if (state.failed) return ;
    	
    			}
    
    	}
    	catch (RecognitionException re) 
    	{
    		// A RecognitionException here means a mismatch outside speculative parsing. It is
    		// reported, then the input is resynchronised. The method has no result, so the caller
    		// carries on after recovery as though the rule had succeeded.
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
        	// The finally block runs on every exit, including the early return after a failed
        	// Match, so each EnterRule is balanced by a LeaveRule.
        	LeaveRule("database_key", 446);
        }
    
        }
        // $ANTLR end "database_key"

        // $ANTLR start "containment_key"
    	[GrammarRule("containment_key")]
    	private void containment_key()
    	{
    		EnterRule("containment_key", 447);
    		
    		
    		try
    		{
    			// /Grammars/TransactSQLParserInternal.g:428:5: {...}? NonQuotedIdentifier
    			{
    				// The semantic predicate reads the text of the next token without consuming it
    				// and compares it to "containment", ignoring case. Both "CONTAINMENT" and
    				// "Containment" pass. Because the predicate runs before Match, a token with
    				// the right text but the wrong type passes this check and is then rejected by
    				// Match.
    				if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "containment")))) 
    				{
    				    // While backtracking (state.backtracking above zero), the predicate
    				    // failure is only recorded in state.failed and the rule returns quietly.
    				    // The speculating caller can then rewind and try another alternative;
    				    // throwing here would bypass that mechanism.
    				    if (state.backtracking > 0) 
    				    {
    				    	state.failed = true; 
    				    	return ;
    				    }
    				    // Outside backtracking, the failure becomes a FailedPredicateException
    				    // that carries the rule name and the predicate's text. It is a
    				    // RecognitionException, so the catch below reports it and recovers like
    				    // any other mismatch.
    				    throw new FailedPredicateException(input, "containment_key", "input.LT(1).getText().equalsIgnoreCase(\"containment\")");
    				}
    				// Reached only when the text matched. Match now also requires the token type
    				// to be NonQuotedIdentifier before it consumes the token.
    				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_containment_key35749); if (state.failed) return ;
    	
    			}
    
    	}
    	catch (RecognitionException re) 
    	{
    		// Predicate failures and type mismatches both end up here. The caller cannot tell
    		// which one occurred.
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
        	LeaveRule("containment_key", 447);
        }
    
        }
        // $ANTLR end "containment_key"

        // $ANTLR start "none_key"
    	[GrammarRule("none_key")]
    	private void none_key()
    	{
    		// The same predicate-then-match pattern applies, with index 448.
    		EnterRule("none_key", 448);
    		
    		
    		try
    		{
    			// /Grammars/TransactSQLParserInternal.g:432:5: {...}? NonQuotedIdentifier
    			{
    				// Trace for the lookahead text "NONE": equalsIgnoreCase returns true, the
    				// negated condition is false, the failure branch is skipped, and Match
    				// consumes the identifier.
    				if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "none")))) 
    				{
    				    if (state.backtracking > 0) 
    				    {
    				    	// State.failed is set only while backtracking. The caller is expected
    				    	// to check it after this call returns.
    				    	state.failed = true; 
    				    	return ;
    				    }
    				    // The exception is thrown only when not backtracking. The predicate text
    				    // it carries appears in the reported error.
    				    throw new FailedPredicateException(input, "none_key", "input.LT(1).getText().equalsIgnoreCase(\"none\")");
    				}
    				// The type check comes second. A NonQuotedIdentifier whose text is not "none"
    				// never reaches this line.
    				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_none_key35759); if (state.failed) return ;
    	
    			}
    
    	}
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
        	// Releases rule index 448 on every path out of the method.
        	LeaveRule("none_key", 448);
        }
    
        }
        // $ANTLR end "none_key"

        // $ANTLR start "partial_key"
    	[GrammarRule("partial_key")]
    	private void partial_key()
    	{
    		EnterRule("partial_key", 449);
    		
    		
    		try
    		{
    			// /Grammars/TransactSQLParserInternal.g:436:5: {...}? NonQuotedIdentifier
    			{
    				// This check accepts "partial" in any letter case. A longer word such as
    				// "partially" fails, because the comparison tests equality, not a prefix.
    				if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partial")))) 
    				{
    				    if (state.backtracking > 0) 
    				    {
    				    	// This early return leaves the input position unchanged, which keeps
    				    	// speculative parsing consistent.
    				    	state.failed = true; 
    				    	return ;
    				    }
    				    // Reached only in normal parsing, and handled by the catch block of this
    				    // same method.
    				    throw new FailedPredicateException(input, "partial_key", "input.LT(1).getText().equalsIgnoreCase(\"partial\")");
    				}
    				// Consumes the identifier whose text was checked just above.
    				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_partial_key35769); if (state.failed) return ;
    	
    			}
    
    	}
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		// Recovery moves the input forward so that parsing can resume after the bad token.
    		Recover(input, re);
    	}
    	finally 
    	{
        	LeaveRule("partial_key", 449);
        }
    
        }
        // $ANTLR end "partial_key"

        // $ANTLR start "on_key"
    	[GrammarRule("on_key")]
    	private void on_key()
    	{
    		EnterRule("on_key", 450);
    		
    		
    		try
    		{
    			// /Grammars/TransactSQLParserInternal.g:440:5: ON
    			{
    				// ON has its own token type, so no text predicate is needed. Matching by type
    				// alone decides the rule.
    				Match(input, ON, Follow._ON_in_on_key35776); if (state.failed) return ;
    	
    			}
    
    	}
    	catch (RecognitionException re) 
    	{
    		// A mismatch on ON is reported and recovered from here, and on_key still returns
    		// normally.
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
        	// Closes rule 450, whichever way the method exits.
        	LeaveRule("on_key", 450);
        }
    
        }
        // $ANTLR end "on_key"

        // $ANTLR start "primary_key"
    	[GrammarRule("primary_key")]
    	private ParserRuleReturnScope<IToken> primary_key()
    	{
    		EnterRule("primary_key", 451);
    		
    		
    		// Retval records the span of tokens this rule covered. primary_key is the only rule in
    		// this file that returns a value.
    		var retval = new ParserRuleReturnScope<IToken>();
    		// Start is captured before anything is consumed, so it refers to the PRIMARY token
    		// when the match succeeds.
    		retval.Start = input.LT(1);
    		try
    		{
    			// /Grammars/TransactSQLParserInternal.g:444:5: PRIMARY
    			{
    				// On a backtracking failure, retval is returned with Start set and Stop never
    				// assigned.
    				Match(input, PRIMARY, Follow._PRIMARY_in_primary_key35783); if (state.failed) return retval;
    	
    			}
    
    		// LT(-1) is the last token consumed, which after a successful match is the PRIMARY
    		// token itself, so Start and Stop refer to the same token. A RecognitionException
    		// jumps straight to the catch and skips this assignment, so Stop stays unset in that
    		// case too.
    		retval.Stop = input.LT(-1);
    	}
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		// After recovery, control falls through to the return below and hands back the
    		// partially filled retval.
    		Recover(input, re);
    	}
    	finally 
    	{
        	LeaveRule("primary_key", 451);
        }
    
        	// The return comes after the finally block, so the caller gets retval both on the
        	// normal path and after error recovery.
        	return retval;

        }
        // $ANTLR end "primary_key"

        // $ANTLR start "log_key"
    	[GrammarRule("log_key")]
    	private void log_key()
    	{
    		EnterRule("log_key", 452);
    		
    		
    		try
    		{
    			// /Grammars/TransactSQLParserInternal.g:448:5: {...}? NonQuotedIdentifier
    			{
    				// The word "log" is accepted as an identifier whose text equals "log",
    				// ignoring case. "Log" and "LOG" pass; "logs" does not.
    				if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "log")))) 
    				{
    				    if (state.backtracking > 0) 
    				    {
    				    	// This is a speculative failure: the input is not consumed, and the
    				    	// outer decision tries elsewhere.
    				    	state.failed = true; 
    				    	return ;
    				    }
    				    // This is a non-speculative failure, caught and reported by this method's
    				    // own catch block.
    				    throw new FailedPredicateException(input, "log_key", "input.LT(1).getText().equalsIgnoreCase(\"log\")");
    				}
    				// Consumes the identifier once both its text and its type are right.
    				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_log_key35793); if (state.failed) return ;
    	
    			}
    
    	}
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
        	// Balances EnterRule for index 452.
        	LeaveRule("log_key", 452);
        }
    
        }
        // $ANTLR end "log_key"

        // $ANTLR start "collate_key"
    	[GrammarRule("collate_key")]
    	private void collate_key()
    	{
    		EnterRule("collate_key", 453);
    		
    		
    		try
    		{
    			// /Grammars/TransactSQLParserInternal.g:452:5: COLLATE
    			{
    				// COLLATE is a dedicated token type, so only the type is checked and no text
    				// comparison is made.
    				Match(input, COLLATE, Follow._COLLATE_in_collate_key35800); if (state.failed) return ;
    	
    			}
    
    	}
    	catch (RecognitionException re) 
    	{
    		// Reports the mismatch, then lets the parse continue past it.
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
        	LeaveRule("collate_key", 453);
        }
    
        }
        // $ANTLR end "collate_key"

        // $ANTLR start "with_key"
    	[GrammarRule("with_key")]
    	private void with_key()
    	{
    		EnterRule("with_key", 454);
    		
    		
    		try
    		{
    			// /Grammars/TransactSQLParserInternal.g:456:5: WITH
    			{
    				// WITH is matched purely by token type. The early return forwards a
    				// backtracking failure to the caller through state.failed.
    				Match(input, WITH, Follow._WITH_in_with_key35807); if (state.failed) return ;
    	
    			}
    
    	}
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
        	// Balances EnterRule for index 454.
        	LeaveRule("with_key", 454);
        }
    
        }
        // $ANTLR end "with_key"

        // $ANTLR start "filestream_key"
    	[GrammarRule("filestream_key")]
    	private void filestream_key()
    	{
    		EnterRule("filestream_key", 455);
    		
    		
    		try
    		{
    			// /Grammars/TransactSQLParserInternal.g:460:5: {...}? NonQuotedIdentifier
    			{
    				// Accepts the identifier "filestream" in any case. Like every text-checked
    				// rule here, it compares the whole token text.
    				if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filestream")))) 
    				{
    				    if (state.backtracking > 0) 
    				    {
    				    	// Returning without throwing keeps backtracking cheap and free of
    				    	// exceptions.
    				    	state.failed = true; 
    				    	return ;
    				    }
    				    throw new FailedPredicateException(input, "filestream_key", "input.LT(1).getText().equalsIgnoreCase(\"filestream\")");
    				}
    				// Consumes the token only after the predicate has passed.
    				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_filestream_key35817); if (state.failed) return ;
    	
    			}
    
    	}
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
        	LeaveRule("filestream_key", 455);
        }
    
        }
        // $ANTLR end "filestream_key"

        // $ANTLR start "default_fulltext_language_key"
    	[GrammarRule("default_fulltext_language_key")]
    	private void default_fulltext_language_key()
    	{
    		EnterRule("default_fulltext_language_key", 456);
    		
    		
    		try
    		{
    			// /Grammars/TransactSQLParserInternal.g:464:5: {...}? NonQuotedIdentifier
    			{
    				// The whole token text must equal "default_fulltext_language". The word is
    				// therefore recognised as one identifier token whose text includes the
    				// underscores.
    				if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "default_fulltext_language")))) 
    				{
    				    if (state.backtracking > 0) 
    				    {
    				    	// As with the other text checks, a speculative failure only sets the
    				    	// flag.
    				    	state.failed = true; 
    				    	return ;
    				    }
    				    throw new FailedPredicateException(input, "default_fulltext_language_key", "input.LT(1).getText().equalsIgnoreCase(\"default_fulltext_language\")");
    				}
    				// The type must still be NonQuotedIdentifier for the word to be consumed.
    				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_default_fulltext_language_key35827); if (state.failed) return ;
    	
    			}
    
    	}
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
        	LeaveRule("default_fulltext_language_key", 456);
        }
    
        }
        // $ANTLR end "default_fulltext_language_key"

        // $ANTLR start "default_language_key"
    	[GrammarRule("default_language_key")]
    	private void default_language_key()
    	{
    		EnterRule("default_language_key", 457);
    		
    		
    		try
    		{
    			// /Grammars/TransactSQLParserInternal.g:468:5: {...}? NonQuotedIdentifier
    			{
    				// This rule differs from default_fulltext_language_key only in the text it
    				// compares. Because both test equality, neither rule accepts the other's word;
    				// for example, "default_language" fails the check in
    				// default_fulltext_language_key.
    				if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "default_language")))) 
    				{
    				    if (state.backtracking > 0) 
    				    {
    				    	state.failed = true; 
    				    	return ;
    				    }
    				    // The exception message embeds the expected word, which helps identify
    				    // which keyword rule rejected the input.
    				    throw new FailedPredicateException(input, "default_language_key", "input.LT(1).getText().equalsIgnoreCase(\"default_language\")");
    				}
    				// Consumes the identifier once its text has been confirmed.
    				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_default_language_key35837); if (state.failed) return ;
    	
    			}
    
    	}
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
        	LeaveRule("default_language_key", 457);
        }
    
        }
        // $ANTLR end "default_language_key"

        // $ANTLR start "nested_triggers_key"
    	[GrammarRule("nested_triggers_key")]
    	private void nested_triggers_key()
    	{
    		EnterRule("nested_triggers_key", 458);
    		
    		
    		try
    		{
    			// /Grammars/TransactSQLParserInternal.g:472:5: {...}? NonQuotedIdentifier
    			{
    				// Matches "nested_triggers" case-insensitively. "NESTED_TRIGGERS" passes.
    				if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nested_triggers")))) 
    				{
    				    if (state.backtracking > 0) 
    				    {
    				    	// Sets the shared failure flag and leaves the input untouched.
    				    	state.failed = true; 
    				    	return ;
    				    }
    				    throw new FailedPredicateException(input, "nested_triggers_key", "input.LT(1).getText().equalsIgnoreCase(\"nested_triggers\")");
    				}
    				// Consumes the identifier once its text has been confirmed.
    				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_nested_triggers_key35847); if (state.failed) return ;
    	
    			}
    
    	}
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
        	LeaveRule("nested_triggers_key", 458);
        }
    
        }
        // $ANTLR end "nested_triggers_key"

        // $ANTLR start "off_key"
    	[GrammarRule("off_key")]
    	private void off_key()
    	{
    		EnterRule("off_key", 459);
    		
    		
    		try
    		{
    			// /Grammars/TransactSQLParserInternal.g:476:5: OFF
    			{
    				// OFF is matched by its own token type, with no predicate.
    				Match(input, OFF, Follow._OFF_in_off_key35854); if (state.failed) return ;
    	
    			}
    
    	}
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
        	// Balances EnterRule for index 459.
        	LeaveRule("off_key", 459);
        }
    
        }
        // $ANTLR end "off_key"

        // $ANTLR start "transform_noise_words_key"
    	[GrammarRule("transform_noise_words_key")]
    	private void transform_noise_words_key()
    	{
    		EnterRule("transform_noise_words_key", 460);
    		
    		
    		try
    		{
    			// /Grammars/TransactSQLParserInternal.g:480:5: {...}? NonQuotedIdentifier
    			{
    				// Compares the lookahead text to "transform_noise_words", ignoring case.
    				if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "transform_noise_words")))) 
    				{
    				    if (state.backtracking > 0) 
    				    {
    				    	// A speculative failure is passed up to the caller through
    				    	// state.failed.
    				    	state.failed = true; 
    				    	return ;
    				    }
    				    throw new FailedPredicateException(input, "transform_noise_words_key", "input.LT(1).getText().equalsIgnoreCase(\"transform_noise_words\")");
    				}
    				// Consumes the identifier only when the text check has passed.
    				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_transform_noise_words_key35864); if (state.failed) return ;
    	
    			}
    
    	}
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
        	LeaveRule("transform_noise_words_key", 460);
        }
    
        }
        // $ANTLR end "transform_noise_words_key"

        // $ANTLR start "two_digit_year_cutoff_key"
    	[GrammarRule("two_digit_year_cutoff_key")]
    	private void two_digit_year_cutoff_key()
    	{
    		EnterRule("two_digit_year_cutoff_key", 461);
    		
    		
    		try
    		{
    			// /Grammars/TransactSQLParserInternal.g:484:5: {...}? NonQuotedIdentifier
    			{
    				// Compares the lookahead text to "two_digit_year_cutoff", ignoring case. A
    				// token such as "two_digit_year" fails the equality test.
    				if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "two_digit_year_cutoff")))) 
    				{
    				    if (state.backtracking > 0) 
    				    {
    				    	// Returns without consuming input, so the speculating caller can try
    				    	// its next alternative.
    				    	state.failed = true; 
    				    	return ;
    				    }
    				    throw new FailedPredicateException(input, "two_digit_year_cutoff_key", "input.LT(1).getText().equalsIgnoreCase(\"two_digit_year_cutoff\")");
    				}
    				// Consumes the identifier only after a successful text check.
    				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_two_digit_year_cutoff_key35874); if (state.failed) return ;
    	
    			}
    
    	}
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
        	LeaveRule("two_digit_year_cutoff_key", 461);
        }
    
        }
        // $ANTLR end "two_digit_year_cutoff_key"

        // $ANTLR start "db_chaining_key"
    	[GrammarRule("db_chaining_key")]
    	private void db_chaining_key()
    	{
    		EnterRule("db_chaining_key", 462);
    		
    		
    		try
    		{
    			// /Grammars/TransactSQLParserInternal.g:488:5: {...}? NonQuotedIdentifier
    			{
    				// Accepts "db_chaining" in any letter case.
    				if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "db_chaining")))) 
    				{
    				    if (state.backtracking > 0) 
    				    {
    				    	state.failed = true; 
    				    	return ;
    				    }
    				    throw new FailedPredicateException(input, "db_chaining_key", "input.LT(1).getText().equalsIgnoreCase(\"db_chaining\")");
    				}
    				// Consumes the identifier only after a successful text check.
    				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_db_chaining_key35884); if (state.failed) return ;
    	
    			}
    
    	}
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
        	LeaveRule("db_chaining_key", 462);
        }
    
        }
        // $ANTLR end "db_chaining_key"

        // $ANTLR start "trustworthy_key"
    	[GrammarRule("trustworthy_key")]
    	private void trustworthy_key()
    	{
    		EnterRule("trustworthy_key", 463);
    		
    		
    		try
    		{
    			// /Grammars/TransactSQLParserInternal.g:492:5: {...}? NonQuotedIdentifier
    			{
    				// Accepts "trustworthy" in any letter case.
    				if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "trustworthy")))) 
    				{
    				    if (state.backtracking > 0) 
    				    {
    				    	state.failed = true; 
    				    	return ;
    				    }
    				    // Reached only outside backtracking, and caught by the handler below.
    				    throw new FailedPredicateException(input, "trustworthy_key", "input.LT(1).getText().equalsIgnoreCase(\"trustworthy\")");
    				}
    				// Consumes the identifier only after a successful text check.
    				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_trustworthy_key35894); if (state.failed) return ;
    	
    			}
    
    	}
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
        	LeaveRule("trustworthy_key", 463);
        }
    
        }
        // $ANTLR end "trustworthy_key"

        // $ANTLR start "non_transacted_access_key"
    	[GrammarRule("non_transacted_access_key")]
    	private void non_transacted_access_key()
    	{
    		EnterRule("non_transacted_access_key", 464);
    		
    		
    		try
    		{
    			// /Grammars/TransactSQLParserInternal.g:496:5: {...}? NonQuotedIdentifier
    			{
    				// Accepts "non_transacted_access" in any letter case.
    				if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "non_transacted_access")))) 
    				{
    				    if (state.backtracking > 0) 
    				    {
    				    	state.failed = true; 
    				    	return ;
    				    }
    				    throw new FailedPredicateException(input, "non_transacted_access_key", "input.LT(1).getText().equalsIgnoreCase(\"non_transacted_access\")");
    				}
    				// Consumes the identifier only after a successful text check.
    				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_non_transacted_access_key35904); if (state.failed) return ;
    	
    			}
    
    	}
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
        	LeaveRule("non_transacted_access_key", 464);
        }
    
        }
        // $ANTLR end "non_transacted_access_key"

        // $ANTLR start "read_only_key"
    	[GrammarRule("read_only_key")]
    	private void read_only_key()
    	{
    		EnterRule("read_only_key", 465);
    		
    		
    		try
    		{
    			// /Grammars/TransactSQLParserInternal.g:500:5: {...}? NonQuotedIdentifier
    			{
    				// Accepts "read_only" in any letter case. "READ_ONLY" passes; "readonly"
    				// without the underscore fails.
    				if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "read_only")))) 
    				{
    				    if (state.backtracking > 0) 
    				    {
    				    	state.failed = true; 
    				    	return ;
    				    }
    				    throw new FailedPredicateException(input, "read_only_key", "input.LT(1).getText().equalsIgnoreCase(\"read_only\")");
    				}
    				// Consumes the identifier only after a successful text check.
    				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_read_only_key35914); if (state.failed) return ;
    	
    			}
    
    	}
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
        	LeaveRule("read_only_key", 465);
        }
    
        }
        // $ANTLR end "read_only_key"

        // $ANTLR start "full_key"
    	[GrammarRule("full_key")]
    	private void full_key()
    	{
    		EnterRule("full_key", 466);
    		
    		
    		try
    		{
    			// /Grammars/TransactSQLParserInternal.g:504:5: FULL
    			{
    				// FULL has a dedicated token type, so the rule is a plain type match.
    				Match(input, FULL, Follow._FULL_in_full_key35921); if (state.failed) return ;
    	
    			}
    
    	}
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
        	// Balances EnterRule for index 466.
        	LeaveRule("full_key", 466);
        }
    
        }
        // $ANTLR end "full_key"

        // $ANTLR start "name_key"
    	[GrammarRule("name_key")]
    	private void name_key()
    	{
    		EnterRule("name_key", 467);
    		
    		
    		try
    		{
    			// /Grammars/TransactSQLParserInternal.g:508:5: {...}? NonQuotedIdentifier
    			{
    				// Accepts only the exact word "name", ignoring case.
    				if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "name")))) 
    				{
    				    if (state.backtracking > 0) 
    				    {
    				    	state.failed = true; 
    				    	return ;
    				    }
    				    throw new FailedPredicateException(input, "name_key", "input.LT(1).getText().equalsIgnoreCase(\"name\")");
    				}
    				// Consumes the identifier only after a successful text check.
    				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_name_key35931); if (state.failed) return ;
    	
    			}
    
    	}
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
        	LeaveRule("name_key", 467);
        }
    
        }
        // $ANTLR end "name_key"

        // $ANTLR start "filename_key"
    	[GrammarRule("filename_key")]
    	private void filename_key()
    	{
    		EnterRule("filename_key", 468);
    		
    		
    		try
    		{
    			// /Grammars/TransactSQLParserInternal.g:512:5: {...}? NonQuotedIdentifier
    			{
    				// Because the comparison is equality rather than containment, "filename"
    				// passes here but is rejected by name_key, and "name" is rejected here.
    				if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filename")))) 
    				{
    				    if (state.backtracking > 0) 
    				    {
    				    	state.failed = true; 
    				    	return ;
    				    }
    				    throw new FailedPredicateException(input, "filename_key", "input.LT(1).getText().equalsIgnoreCase(\"filename\")");
    				}
    				// Consumes the identifier only after a successful text check.
    				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_filename_key35941); if (state.failed) return ;
    	
    			}
    
    	}
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
        	LeaveRule("filename_key", 468);
        }
    
        }
        // $ANTLR end "filename_key"

        // $ANTLR start "size_key"
    	[GrammarRule("size_key")]
    	private void size_key()
    	{
    		EnterRule("size_key", 469);
    		
    		
    		try
    		{
    			// /Grammars/TransactSQLParserInternal.g:516:5: {...}? NonQuotedIdentifier
    			{
    				// Accepts "size" in any letter case, and not "maxsize".
    				if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "size")))) 
    				{
    				    if (state.backtracking > 0) 
    				    {
    				    	state.failed = true; 
    				    	return ;
    				    }
    				    throw new FailedPredicateException(input, "size_key", "input.LT(1).getText().equalsIgnoreCase(\"size\")");
    				}
    				// Consumes the identifier only after a successful text check.
    				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_size_key35951); if (state.failed) return ;
    	
    			}
    
    	}
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
        	LeaveRule("size_key", 469);
        }
    
        }
        // $ANTLR end "size_key"

        // $ANTLR start "maxsize_key"
    	[GrammarRule("maxsize_key")]
    	private void maxsize_key()
    	{
    		EnterRule("maxsize_key", 470);
    		
    		
    		try
    		{
    			// /Grammars/TransactSQLParserInternal.g:520:5: {...}? NonQuotedIdentifier
    			{
    				// Accepts "maxsize" in any letter case. size_key does not accept this word, so
    				// the two rules never overlap.
    				if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxsize")))) 
    				{
    				    if (state.backtracking > 0) 
    				    {
    				    	state.failed = true; 
    				    	return ;
    				    }
    				    throw new FailedPredicateException(input, "maxsize_key", "input.LT(1).getText().equalsIgnoreCase(\"maxsize\")");
    				}
    				// Consumes the identifier only after a successful text check.
    				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_maxsize_key35961); if (state.failed) return ;
    	
    			}
    
    	}
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
        	LeaveRule("maxsize_key", 470);
        }
    
        }
        // $ANTLR end "maxsize_key"

        // $ANTLR start "filegrowth_key"
    	[GrammarRule("filegrowth_key")]
    	private void filegrowth_key()
    	{
    		EnterRule("filegrowth_key", 471);
    		
    		
    		try
    		{
    			// /Grammars/TransactSQLParserInternal.g:524:5: {...}? NonQuotedIdentifier
    			{
    				// Accepts "filegrowth" in any letter case.
    				if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filegrowth")))) 
    				{
    				    if (state.backtracking > 0) 
    				    {
    				    	state.failed = true; 
    				    	return ;
    				    }
    				    throw new FailedPredicateException(input, "filegrowth_key", "input.LT(1).getText().equalsIgnoreCase(\"filegrowth\")");
    				}
    				// Consumes the identifier only after a successful text check.
    				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_filegrowth_key35971); if (state.failed) return ;
    	
    			}
    
    	}
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
        	LeaveRule("filegrowth_key", 471);
        }
    
        }
        // $ANTLR end "filegrowth_key"

        // $ANTLR start "kb_key"
    	[GrammarRule("kb_key")]
    	private void kb_key()
    	{
    		EnterRule("kb_key", 472);
    		
    		
    		try
    		{
    			// /Grammars/TransactSQLParserInternal.g:528:5: {...}? NonQuotedIdentifier
    			{
    				// Size-unit word "kb", matched case-insensitively, so "KB" and "Kb" pass. A
    				// number written directly before it is not part of this token, since only one
    				// token's text is compared.
    				if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "kb")))) 
    				{
    				    if (state.backtracking > 0) 
    				    {
    				    	state.failed = true; 
    				    	return ;
    				    }
    				    throw new FailedPredicateException(input, "kb_key", "input.LT(1).getText().equalsIgnoreCase(\"kb\")");
    				}
    				// Consumes the identifier only after a successful text check.
    				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_kb_key35981); if (state.failed) return ;
    	
    			}
    
    	}
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
        	LeaveRule("kb_key", 472);
        }
    
        }
        // $ANTLR end "kb_key"

        // $ANTLR start "mb_key"
    	[GrammarRule("mb_key")]
    	private void mb_key()
    	{
    		EnterRule("mb_key", 473);
    		
    		
    		try
    		{
    			// /Grammars/TransactSQLParserInternal.g:532:5: {...}? NonQuotedIdentifier
    			{
    				// Size-unit word "mb", checked the same way as "kb".
    				if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "mb")))) 
    				{
    				    if (state.backtracking > 0) 
    				    {
    				    	state.failed = true; 
    				    	return ;
    				    }
    				    throw new FailedPredicateException(input, "mb_key", "input.LT(1).getText().equalsIgnoreCase(\"mb\")");
    				}
    				// Consumes the identifier only after a successful text check.
    				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_mb_key35991); if (state.failed) return ;
    	
    			}
    
    	}
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
        	LeaveRule("mb_key", 473);
        }
    
        }
        // $ANTLR end "mb_key"

        // $ANTLR start "gb_key"
    	[GrammarRule("gb_key")]
    	private void gb_key()
    	{
    		EnterRule("gb_key", 474);
    		
    		
    		try
    		{
    			// /Grammars/TransactSQLParserInternal.g:540:5: {...}? NonQuotedIdentifier
    			{
    				// Size-unit word "gb", checked the same way as "kb".
    				if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "gb")))) 
    				{
    				    if (state.backtracking > 0) 
    				    {
    				    	state.failed = true; 
    				    	return ;
    				    }
    				    throw new FailedPredicateException(input, "gb_key", "input.LT(1).getText().equalsIgnoreCase(\"gb\")");
    				}
    				// Consumes the identifier only after a successful text check.
    				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_gb_key36001); if (state.failed) return ;
    	
    			}
    
    	}
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
        	LeaveRule("gb_key", 474);
        }
    
        }
        // $ANTLR end "gb_key"

        // $ANTLR start "tb_key"
    	[GrammarRule("tb_key")]
    	private void tb_key()
    	{
    		EnterRule("tb_key", 475);
    		
    		
    		try
    		{
    			// /Grammars/TransactSQLParserInternal.g:544:5: {...}? NonQuotedIdentifier
    			{
    				// Size-unit word "tb", checked the same way as "kb".
    				if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tb")))) 
    				{
    				    if (state.backtracking > 0) 
    				    {
    				    	state.failed = true; 
    				    	return ;
    				    }
    				    throw new FailedPredicateException(input, "tb_key", "input.LT(1).getText().equalsIgnoreCase(\"tb\")");
    				}
    				// Consumes the identifier only after a successful text check.
    				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_tb_key36011); if (state.failed) return ;
    	
    			}
    
    	}
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
        	LeaveRule("tb_key", 475);
        }
    
        }
        // $ANTLR end "tb_key"

        // $ANTLR start "unlimited_key"
    	[GrammarRule("unlimited_key")]
    	private void unlimited_key()
    	{
    		EnterRule("unlimited_key", 476);
    		
    		
    		try
    		{
    			// /Grammars/TransactSQLParserInternal.g:548:5: {...}? NonQuotedIdentifier
    			{
    				// Accepts "unlimited" in any letter case.
    				if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unlimited")))) 
    				{
    				    if (state.backtracking > 0) 
    				    {
    				    	state.failed = true; 
    				    	return ;
    				    }
    				    throw new FailedPredicateException(input, "unlimited_key", "input.LT(1).getText().equalsIgnoreCase(\"unlimited\")");
    				}
    				// Consumes the identifier only after a successful text check.
    				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_unlimited_key36021); if (state.failed) return ;
    	
    			}
    
    	}
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
        	LeaveRule("unlimited_key", 476);
        }
    
        }
        // $ANTLR end "unlimited_key"

        // $ANTLR start "filegroup_key"
    	[GrammarRule("filegroup_key")]
    	private void filegroup_key()
    	{
    		EnterRule("filegroup_key", 477);
    		
    		
    		try
    		{
    			// /Grammars/TransactSQLParserInternal.g:552:5: {...}? NonQuotedIdentifier
    			{
    				// Accepts "filegroup" in any letter case. "filegrowth" fails this check,
    				// because the whole text must match.
    				if (!((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filegroup")))) 
    				{
    				    if (state.backtracking > 0) 
    				    {
    				    	state.failed = true; 
    				    	return ;
    				    }
    				    throw new FailedPredicateException(input, "filegroup_key", "input.LT(1).getText().equalsIgnoreCase(\"filegroup\")");
    				}
    				// Consumes the identifier only after a successful text check.
    				Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_filegroup_key36031); if (state.failed) return ;
    	
    			}
    
    	}
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
        	LeaveRule("filegroup_key", 477);
        }
    
        }
        // $ANTLR end "filegroup_key"

        // $ANTLR start "default_key"
    	[GrammarRule("default_key")]
    	private void default_key()
    	{
    		EnterRule("default_key", 478);
    		
    		
    		try
    		{
    			// /Grammars/TransactSQLParserInternal.g:560:5: DEFAULT
    			{
    				// DEFAULT is matched by its own token type. Whether an identifier like
    				// "default_language" ever reaches this rule depends on the token's type, not
    				// its text.
    				Match(input, DEFAULT, Follow._DEFAULT_in_default_key36038); if (state.failed) return ;
    	
    			}
    
    	}
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		// Recovery resynchronises the input, and default_key returns normally to its caller.
    		Recover(input, re);
    	}
    	finally 
    	{
        	// Closes rule 478, the last index in this range.
        	LeaveRule("default_key", 478);
        }
    
        }
        // $ANTLR end "default_key"
    }
}
