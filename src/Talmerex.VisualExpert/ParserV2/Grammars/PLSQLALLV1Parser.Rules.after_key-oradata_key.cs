/*
 * Each rule here consumes exactly one token and either accepts it as a particular keyword or
 * fails. Most rules take a REGULAR_ID token and first run a semantic predicate on the text of the
 * next token, so words such as after or shutdown can still be ordinary identifiers elsewhere. The
 * grant and revoke rules instead match their own reserved token types and have no predicate. A
 * failure while state.backtracking is above zero only sets state.failed and returns, so the caller
 * can try another path; outside backtracking the rule throws, then catches its own exception,
 * reports it and recovers. Every rule brackets its work with EnterRule and LeaveRule, and a few
 * return a scope whose Start and Stop both name the matched token.
 */
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using DictionaryEntry = System.Collections.DictionaryEntry;
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using Antlr.Runtime;

public partial class PLSQLALLV1Parser : BaseParser {
	/// <summary>
	/// Accepts the word after as a REGULAR_ID and returns its token span. For a REGULAR_ID whose
	/// text is after, the predicate passes, Match consumes the token, and Start and Stop both name
	/// it. For a REGULAR_ID reading before, the rule either flags failure under backtracking or
	/// reports the error and recovers.
	/// </summary>
	[GrammarRule("after_key")]
	private ParserRuleReturnScope<IToken> after_key()
	{
		// The name and number passed here are passed again to LeaveRule in the finally block
		// below. The two calls are a pair, so change both together.
		EnterRule("after_key", 1551);
		var retval = new ParserRuleReturnScope<IToken>();
		// Start is captured before any check, so it names the looked-at token even when the rule
		// fails and Stop is never assigned.
		retval.Start = input.LT(1);

		try 
    	{
    		try 
    		{
    			// PLSQLALL.g:3845:3: ({...}? REGULAR_ID )
    			// PLSQLALL.g:3845:5: {...}? REGULAR_ID
    			{
    			// The text is tested before the token type. A token that reads after but has
    			// another type passes this check and is then rejected by Match. A REGULAR_ID with
    			// any other text never reaches Match.
    			if (!((input.LT(1).getText().equalsIgnoreCase("after")))) 
    			{
    			    // Under backtracking there is no exception and no error report. Setting
    			    // state.failed and returning lets the enclosing speculative parse drop this
    			    // alternative, and nothing has been consumed yet.
    			    if (state.backtracking > 0) {state.failed = true; return retval;}
    			    // Outside backtracking the failure is thrown. FailedPredicateException is a
    			    // RecognitionException, so the catch below in this same rule handles it and it
    			    // never reaches the caller.
    			    throw new FailedPredicateException(input, "after_key", "input.LT(1).getText().equalsIgnoreCase(\"after\")");
    			}

    			// Match consumes the token only when its type is REGULAR_ID, and the follow set
    			// guides its recovery on a mismatch. The state.failed test ends the rule early
    			// when a mismatch happened while backtracking, leaving Stop unset.
    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_after_key72839); if (state.failed) return retval;
    			// After the token is consumed, LT(-1) is that token. Because the rule covers
    			// exactly one token, Stop ends up equal to Start.
    			retval.Stop = input.LT(-1);

    			}
    		}
    		catch (RecognitionException re) 	
    		{
    			// ReportError stays quiet while the parser is already in error recovery, which
    			// avoids cascades of reports. Recover then skips tokens to resynchronise, and the
    			// rule returns normally with Stop still unset.
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally 	
    	{
    			// This runs on every exit, including the early returns taken when state.failed is
    			// set, so each EnterRule is always matched.
    			LeaveRule("after_key", 1551);
    	}
    	}
    	finally { }
    	// This point is reached after success and after recovery alike; only a successful match
    	// assigns Stop.
    	return retval;
    }
	/// <summary>
	/// Same shape as after_key, but for the word schema. A REGULAR_ID reading schema yields a
	/// one-token span; any other text fails the predicate before anything is consumed.
	/// </summary>
	[GrammarRule("schema_key")]
	private ParserRuleReturnScope<IToken> schema_key()
	{
		EnterRule("schema_key", 1552);
		var retval = new ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);

		try 
    	{
    		try 
    		{
    			// PLSQLALL.g:3848:4: ({...}? REGULAR_ID )
    			// PLSQLALL.g:3848:6: {...}? REGULAR_ID
    			{
    			// Nothing has been consumed at this point, so a failed check leaves the input on
    			// the same token for whatever alternative is tried next.
    			if (!((input.LT(1).getText().equalsIgnoreCase("schema")))) 
    			{
    			    // While backtracking, the early return hands back a scope whose Start is set
    			    // but whose Stop is not.
    			    if (state.backtracking > 0) {state.failed = true; return retval;}
    			    throw new FailedPredicateException(input, "schema_key", "input.LT(1).getText().equalsIgnoreCase(\"schema\")");
    			}

    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_schema_key72862); if (state.failed) return retval;
    			// Stop is assigned only on this success path; on the failure and recovery paths it
    			// is left unassigned.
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
    			LeaveRule("schema_key", 1552);
    	}
    	}
    	finally { }
    	return retval;
    }
	/// <summary>
	/// Matches only the SQL92_RESERVED_GRANT token type. With no text predicate, a REGULAR_ID
	/// spelled grant is not accepted here, and the rule gives the caller nothing back.
	/// </summary>
	[GrammarRule("grant_key")]
	private void grant_key()
	{
		EnterRule("grant_key", 1553);

		try 
    	{
    		try 
    		{
    			// PLSQLALL.g:3851:3: ( SQL92_RESERVED_GRANT )
    			// PLSQLALL.g:3851:5: SQL92_RESERVED_GRANT
    			{
    			// This Match is the only failure point. Under backtracking it sets state.failed
    			// and the rule returns early. Otherwise a mismatch may be repaired inside Match
    			// using the follow set, or it may be thrown into the catch below.
    			Match(input, SQL92_RESERVED_GRANT, Follow._SQL92_RESERVED_GRANT_in_grant_key72882); if (state.failed) return;

    			}
    		}
    		catch (RecognitionException re) 	
    		{
    			// A thrown mismatch is reported and recovered here, so a missing grant never
    			// escapes the rule as an exception.
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally 	
    	{
    			LeaveRule("grant_key", 1553);
    	}
    	}
    	finally { }
    	return;
    }
	/// <summary>
	/// Void variant of the predicate rules: it accepts a REGULAR_ID reading truncate and returns no
	/// span. The caller sees only the consumed input and the state.failed flag.
	/// </summary>
	[GrammarRule("truncate_key")]
	private void truncate_key()
	{
		EnterRule("truncate_key", 1554);

		try 
    	{
    		try 
    		{
    			// PLSQLALL.g:3854:4: ({...}? REGULAR_ID )
    			// PLSQLALL.g:3854:6: {...}? REGULAR_ID
    			{
    			// The predicate tests the whole token text, so a REGULAR_ID such as truncated does
    			// not satisfy it.
    			if (!((input.LT(1).getText().equalsIgnoreCase("truncate")))) 
    			{
    			    // The early return skips Match, leaving the token in place for the caller's
    			    // other alternatives.
    			    if (state.backtracking > 0) {state.failed = true; return;}
    			    throw new FailedPredicateException(input, "truncate_key", "input.LT(1).getText().equalsIgnoreCase(\"truncate\")");
    			}

    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_truncate_key72905); if (state.failed) return;

    			}
    		}
    		catch (RecognitionException re) 	
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally 	
    	{
    			LeaveRule("truncate_key", 1554);
    	}
    	}
    	finally { }
    	return;
    }
	/// <summary>
	/// Accepts a REGULAR_ID reading startup; any other text fails the predicate first, and any
	/// other token type fails in Match.
	/// </summary>
	[GrammarRule("startup_key")]
	private void startup_key()
	{
		EnterRule("startup_key", 1555);

		try 
    	{
    		try 
    		{
    			// PLSQLALL.g:3857:4: ({...}? REGULAR_ID )
    			// PLSQLALL.g:3857:6: {...}? REGULAR_ID
    			{
    			// The lookahead is only inspected here; consumption happens in Match after the
    			// check passes.
    			if (!((input.LT(1).getText().equalsIgnoreCase("startup")))) 
    			{
    			    if (state.backtracking > 0) {state.failed = true; return;}
    			    throw new FailedPredicateException(input, "startup_key", "input.LT(1).getText().equalsIgnoreCase(\"startup\")");
    			}

    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_startup_key72928); if (state.failed) return;

    			}
    		}
    		catch (RecognitionException re) 	
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally 	
    	{
    			LeaveRule("startup_key", 1555);
    	}
    	}
    	finally { }
    	return;
    }
	/// <summary>
	/// Accepts a REGULAR_ID reading statistics. Failure handling follows the same two paths: set
	/// state.failed under backtracking, or throw and recover locally.
	/// </summary>
	[GrammarRule("statistics_key")]
	private void statistics_key()
	{
		EnterRule("statistics_key", 1556);

		try 
    	{
    		try 
    		{
    			// PLSQLALL.g:3860:5: ({...}? REGULAR_ID )
    			// PLSQLALL.g:3860:7: {...}? REGULAR_ID
    			{
    			if (!((input.LT(1).getText().equalsIgnoreCase("statistics")))) 
    			{
    			    if (state.backtracking > 0) {state.failed = true; return;}
    			    throw new FailedPredicateException(input, "statistics_key", "input.LT(1).getText().equalsIgnoreCase(\"statistics\")");
    			}

    			// A failure flagged by Match during backtracking returns before the rule's body
    			// completes. LeaveRule still runs from the finally block.
    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_statistics_key72951); if (state.failed) return;

    			}
    		}
    		catch (RecognitionException re) 	
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally 	
    	{
    			LeaveRule("statistics_key", 1556);
    	}
    	}
    	finally { }
    	return;
    }
	/// <summary>
	/// Accepts a REGULAR_ID reading noaudit. Because the whole text is compared, this rule and
	/// audit_key never accept the same token.
	/// </summary>
	[GrammarRule("noaudit_key")]
	private void noaudit_key()
	{
		EnterRule("noaudit_key", 1557);

		try 
    	{
    		try 
    		{
    			// PLSQLALL.g:3863:5: ({...}? REGULAR_ID )
    			// PLSQLALL.g:3863:7: {...}? REGULAR_ID
    			{
    			// Example: text noaudit passes here and fails the audit check in audit_key; text
    			// audit does the reverse.
    			if (!((input.LT(1).getText().equalsIgnoreCase("noaudit")))) 
    			{
    			    if (state.backtracking > 0) {state.failed = true; return;}
    			    throw new FailedPredicateException(input, "noaudit_key", "input.LT(1).getText().equalsIgnoreCase(\"noaudit\")");
    			}

    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_noaudit_key72974); if (state.failed) return;

    			}
    		}
    		catch (RecognitionException re) 	
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally 	
    	{
    			LeaveRule("noaudit_key", 1557);
    	}
    	}
    	finally { }
    	return;
    }
	/// <summary>
	/// Accepts a REGULAR_ID reading suspend and consumes exactly one token on success.
	/// </summary>
	[GrammarRule("suspend_key")]
	private void suspend_key()
	{
		EnterRule("suspend_key", 1558);

		try 
    	{
    		try 
    		{
    			// PLSQLALL.g:3866:4: ({...}? REGULAR_ID )
    			// PLSQLALL.g:3866:6: {...}? REGULAR_ID
    			{
    			if (!((input.LT(1).getText().equalsIgnoreCase("suspend")))) 
    			{
    			    // No error is reported in this path, so a rejected speculative attempt leaves
    			    // no diagnostics behind.
    			    if (state.backtracking > 0) {state.failed = true; return;}
    			    throw new FailedPredicateException(input, "suspend_key", "input.LT(1).getText().equalsIgnoreCase(\"suspend\")");
    			}

    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_suspend_key72997); if (state.failed) return;

    			}
    		}
    		catch (RecognitionException re) 	
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally 	
    	{
    			LeaveRule("suspend_key", 1558);
    	}
    	}
    	finally { }
    	return;
    }
	/// <summary>
	/// Accepts a REGULAR_ID reading audit; a token reading noaudit fails here even though it
	/// contains the same letters.
	/// </summary>
	[GrammarRule("audit_key")]
	private void audit_key()
	{
		EnterRule("audit_key", 1559);

		try 
    	{
    		try 
    		{
    			// PLSQLALL.g:3869:4: ({...}? REGULAR_ID )
    			// PLSQLALL.g:3869:6: {...}? REGULAR_ID
    			{
    			if (!((input.LT(1).getText().equalsIgnoreCase("audit")))) 
    			{
    			    if (state.backtracking > 0) {state.failed = true; return;}
    			    throw new FailedPredicateException(input, "audit_key", "input.LT(1).getText().equalsIgnoreCase(\"audit\")");
    			}

    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_audit_key73020); if (state.failed) return;

    			}
    		}
    		catch (RecognitionException re) 	
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally 	
    	{
    			LeaveRule("audit_key", 1559);
    	}
    	}
    	finally { }
    	return;
    }
	/// <summary>
	/// Accepts a REGULAR_ID reading disassociate. As with audit and noaudit, this text and
	/// associate are kept apart by comparing the whole text.
	/// </summary>
	[GrammarRule("disassociate_key")]
	private void disassociate_key()
	{
		EnterRule("disassociate_key", 1560);

		try 
    	{
    		try 
    		{
    			// PLSQLALL.g:3872:3: ({...}? REGULAR_ID )
    			// PLSQLALL.g:3872:5: {...}? REGULAR_ID
    			{
    			if (!((input.LT(1).getText().equalsIgnoreCase("disassociate")))) 
    			{
    			    if (state.backtracking > 0) {state.failed = true; return;}
    			    throw new FailedPredicateException(input, "disassociate_key", "input.LT(1).getText().equalsIgnoreCase(\"disassociate\")");
    			}

    			// Recovery for a wrong token type here relies on the follow set passed to Match,
    			// not on the predicate above.
    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_disassociate_key73043); if (state.failed) return;

    			}
    		}
    		catch (RecognitionException re) 	
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally 	
    	{
    			LeaveRule("disassociate_key", 1560);
    	}
    	}
    	finally { }
    	return;
    }
	/// <summary>
	/// Accepts a REGULAR_ID reading shutdown; it mirrors startup_key, including its lack of a
	/// returned span.
	/// </summary>
	[GrammarRule("shutdown_key")]
	private void shutdown_key()
	{
		EnterRule("shutdown_key", 1561);

		try 
    	{
    		try 
    		{
    			// PLSQLALL.g:3875:4: ({...}? REGULAR_ID )
    			// PLSQLALL.g:3875:6: {...}? REGULAR_ID
    			{
    			if (!((input.LT(1).getText().equalsIgnoreCase("shutdown")))) 
    			{
    			    // Under backtracking the caller sees only state.failed set to true and the
    			    // input still on the same token.
    			    if (state.backtracking > 0) {state.failed = true; return;}
    			    throw new FailedPredicateException(input, "shutdown_key", "input.LT(1).getText().equalsIgnoreCase(\"shutdown\")");
    			}

    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_shutdown_key73067); if (state.failed) return;

    			}
    		}
    		catch (RecognitionException re) 	
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally 	
    	{
    			LeaveRule("shutdown_key", 1561);
    	}
    	}
    	finally { }
    	return;
    }
	/// <summary>
	/// Accepts a REGULAR_ID reading compound and reports any mismatch itself rather than passing it
	/// upward.
	/// </summary>
	[GrammarRule("compound_key")]
	private void compound_key()
	{
		EnterRule("compound_key", 1562);

		try 
    	{
    		try 
    		{
    			// PLSQLALL.g:3878:4: ({...}? REGULAR_ID )
    			// PLSQLALL.g:3878:6: {...}? REGULAR_ID
    			{
    			if (!((input.LT(1).getText().equalsIgnoreCase("compound")))) 
    			{
    			    // A predicate failure outside backtracking is thrown, and the catch below in
    			    // this rule turns it into a reported error followed by recovery.
    			    if (state.backtracking > 0) {state.failed = true; return;}
    			    throw new FailedPredicateException(input, "compound_key", "input.LT(1).getText().equalsIgnoreCase(\"compound\")");
    			}

    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_compound_key73090); if (state.failed) return;

    			}
    		}
    		catch (RecognitionException re) 	
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally 	
    	{
    			LeaveRule("compound_key", 1562);
    	}
    	}
    	finally { }
    	return;
    }
	/// <summary>
	/// Accepts a REGULAR_ID reading servererror as one single token.
	/// </summary>
	[GrammarRule("servererror_key")]
	private void servererror_key()
	{
		EnterRule("servererror_key", 1563);

		try 
    	{
    		try 
    		{
    			// PLSQLALL.g:3881:5: ({...}? REGULAR_ID )
    			// PLSQLALL.g:3881:7: {...}? REGULAR_ID
    			{
    			if (!((input.LT(1).getText().equalsIgnoreCase("servererror")))) 
    			{
    			    if (state.backtracking > 0) {state.failed = true; return;}
    			    throw new FailedPredicateException(input, "servererror_key", "input.LT(1).getText().equalsIgnoreCase(\"servererror\")");
    			}

    			// On success exactly one token is consumed, and the next rule sees the token that
    			// follows servererror.
    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_servererror_key73113); if (state.failed) return;

    			}
    		}
    		catch (RecognitionException re) 	
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally 	
    	{
    			LeaveRule("servererror_key", 1563);
    	}
    	}
    	finally { }
    	return;
    }
	/// <summary>
	/// Accepts a REGULAR_ID reading parent; other REGULAR_ID text is left unconsumed when the
	/// predicate fails.
	/// </summary>
	[GrammarRule("parent_key")]
	private void parent_key()
	{
		EnterRule("parent_key", 1564);

		try 
    	{
    		try 
    		{
    			// PLSQLALL.g:3884:4: ({...}? REGULAR_ID )
    			// PLSQLALL.g:3884:6: {...}? REGULAR_ID
    			{
    			if (!((input.LT(1).getText().equalsIgnoreCase("parent")))) 
    			{
    			    if (state.backtracking > 0) {state.failed = true; return;}
    			    throw new FailedPredicateException(input, "parent_key", "input.LT(1).getText().equalsIgnoreCase(\"parent\")");
    			}

    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_parent_key73136); if (state.failed) return;

    			}
    		}
    		catch (RecognitionException re) 	
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally 	
    	{
    			LeaveRule("parent_key", 1564);
    	}
    	}
    	finally { }
    	return;
    }
	/// <summary>
	/// Accepts a REGULAR_ID reading follows, with the same check-then-match order as the other
	/// REGULAR_ID rules.
	/// </summary>
	[GrammarRule("follows_key")]
	private void follows_key()
	{
		EnterRule("follows_key", 1565);

		try 
    	{
    		try 
    		{
    			// PLSQLALL.g:3887:4: ({...}? REGULAR_ID )
    			// PLSQLALL.g:3887:6: {...}? REGULAR_ID
    			{
    			if (!((input.LT(1).getText().equalsIgnoreCase("follows")))) 
    			{
    			    // The return here comes before Match, so a rejected follows attempt never
    			    // advances the input.
    			    if (state.backtracking > 0) {state.failed = true; return;}
    			    throw new FailedPredicateException(input, "follows_key", "input.LT(1).getText().equalsIgnoreCase(\"follows\")");
    			}

    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_follows_key73159); if (state.failed) return;

    			}
    		}
    		catch (RecognitionException re) 	
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally 	
    	{
    			LeaveRule("follows_key", 1565);
    	}
    	}
    	finally { }
    	return;
    }
	/// <summary>
	/// Accepts a REGULAR_ID reading nested.
	/// </summary>
	[GrammarRule("nested_key")]
	private void nested_key()
	{
		EnterRule("nested_key", 1566);

		try 
    	{
    		try 
    		{
    			// PLSQLALL.g:3890:4: ({...}? REGULAR_ID )
    			// PLSQLALL.g:3890:6: {...}? REGULAR_ID
    			{
    			if (!((input.LT(1).getText().equalsIgnoreCase("nested")))) 
    			{
    			    if (state.backtracking > 0) {state.failed = true; return;}
    			    throw new FailedPredicateException(input, "nested_key", "input.LT(1).getText().equalsIgnoreCase(\"nested\")");
    			}

    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_nested_key73182); if (state.failed) return;

    			}
    		}
    		catch (RecognitionException re) 	
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally 	
    	{
    			LeaveRule("nested_key", 1566);
    	}
    	}
    	finally { }
    	return;
    }
	/// <summary>
	/// Accepts a REGULAR_ID reading old; paired with new_key, the two differ only in the text the
	/// predicate compares.
	/// </summary>
	[GrammarRule("old_key")]
	private void old_key()
	{
		EnterRule("old_key", 1567);

		try 
    	{
    		try 
    		{
    			// PLSQLALL.g:3893:3: ({...}? REGULAR_ID )
    			// PLSQLALL.g:3893:5: {...}? REGULAR_ID
    			{
    			if (!((input.LT(1).getText().equalsIgnoreCase("old")))) 
    			{
    			    if (state.backtracking > 0) {state.failed = true; return;}
    			    throw new FailedPredicateException(input, "old_key", "input.LT(1).getText().equalsIgnoreCase(\"old\")");
    			}

    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_old_key73205); if (state.failed) return;

    			}
    		}
    		catch (RecognitionException re) 	
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally 	
    	{
    			LeaveRule("old_key", 1567);
    	}
    	}
    	finally { }
    	return;
    }
	/// <summary>
	/// Accepts a REGULAR_ID reading statement.
	/// </summary>
	[GrammarRule("statement_key")]
	private void statement_key()
	{
		EnterRule("statement_key", 1568);

		try 
    	{
    		try 
    		{
    			// PLSQLALL.g:3896:5: ({...}? REGULAR_ID )
    			// PLSQLALL.g:3896:7: {...}? REGULAR_ID
    			{
    			if (!((input.LT(1).getText().equalsIgnoreCase("statement")))) 
    			{
    			    // The flag, not an exception, carries the failure while backtracking, so the
    			    // speculative caller must check state.failed after the call.
    			    if (state.backtracking > 0) {state.failed = true; return;}
    			    throw new FailedPredicateException(input, "statement_key", "input.LT(1).getText().equalsIgnoreCase(\"statement\")");
    			}

    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_statement_key73228); if (state.failed) return;

    			}
    		}
    		catch (RecognitionException re) 	
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally 	
    	{
    			LeaveRule("statement_key", 1568);
    	}
    	}
    	finally { }
    	return;
    }
	/// <summary>
	/// Consumes exactly one token, so it succeeds only when db_role_change arrives as a single
	/// REGULAR_ID token whose whole text matches, underscores included.
	/// </summary>
	[GrammarRule("db_role_change_key")]
	private void db_role_change_key()
	{
		EnterRule("db_role_change_key", 1569);

		try 
    	{
    		try 
    		{
    			// PLSQLALL.g:3899:3: ({...}? REGULAR_ID )
    			// PLSQLALL.g:3899:5: {...}? REGULAR_ID
    			{
    			// A token reading db_role only, or db_role_change with more text appended, fails
    			// this comparison.
    			if (!((input.LT(1).getText().equalsIgnoreCase("db_role_change")))) 
    			{
    			    if (state.backtracking > 0) {state.failed = true; return;}
    			    throw new FailedPredicateException(input, "db_role_change_key", "input.LT(1).getText().equalsIgnoreCase(\"db_role_change\")");
    			}

    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_db_role_change_key73251); if (state.failed) return;

    			}
    		}
    		catch (RecognitionException re) 	
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally 	
    	{
    			LeaveRule("db_role_change_key", 1569);
    	}
    	}
    	finally { }
    	return;
    }
	/// <summary>
	/// Accepts a REGULAR_ID reading each.
	/// </summary>
	[GrammarRule("each_key")]
	private void each_key()
	{
		EnterRule("each_key", 1570);

		try 
    	{
    		try 
    		{
    			// PLSQLALL.g:3902:4: ({...}? REGULAR_ID )
    			// PLSQLALL.g:3902:6: {...}? REGULAR_ID
    			{
    			if (!((input.LT(1).getText().equalsIgnoreCase("each")))) 
    			{
    			    if (state.backtracking > 0) {state.failed = true; return;}
    			    throw new FailedPredicateException(input, "each_key", "input.LT(1).getText().equalsIgnoreCase(\"each\")");
    			}

    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_each_key73274); if (state.failed) return;

    			}
    		}
    		catch (RecognitionException re) 	
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally 	
    	{
    			LeaveRule("each_key", 1570);
    	}
    	}
    	finally { }
    	return;
    }
	/// <summary>
	/// Accepts a REGULAR_ID reading logoff.
	/// </summary>
	[GrammarRule("logoff_key")]
	private void logoff_key()
	{
		EnterRule("logoff_key", 1571);

		try 
    	{
    		try 
    		{
    			// PLSQLALL.g:3905:5: ({...}? REGULAR_ID )
    			// PLSQLALL.g:3905:7: {...}? REGULAR_ID
    			{
    			if (!((input.LT(1).getText().equalsIgnoreCase("logoff")))) 
    			{
    			    if (state.backtracking > 0) {state.failed = true; return;}
    			    throw new FailedPredicateException(input, "logoff_key", "input.LT(1).getText().equalsIgnoreCase(\"logoff\")");
    			}

    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_logoff_key73297); if (state.failed) return;

    			}
    		}
    		catch (RecognitionException re) 	
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally 	
    	{
    			LeaveRule("logoff_key", 1571);
    	}
    	}
    	finally { }
    	return;
    }
	/// <summary>
	/// Accepts a REGULAR_ID reading analyze.
	/// </summary>
	[GrammarRule("analyze_key")]
	private void analyze_key()
	{
		EnterRule("analyze_key", 1572);

		try 
    	{
    		try 
    		{
    			// PLSQLALL.g:3908:6: ({...}? REGULAR_ID )
    			// PLSQLALL.g:3908:8: {...}? REGULAR_ID
    			{
    			if (!((input.LT(1).getText().equalsIgnoreCase("analyze")))) 
    			{
    			    if (state.backtracking > 0) {state.failed = true; return;}
    			    throw new FailedPredicateException(input, "analyze_key", "input.LT(1).getText().equalsIgnoreCase(\"analyze\")");
    			}

    			// A REGULAR_ID reading analyze is consumed here; a token with that text but
    			// another type is rejected by Match instead.
    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_analyze_key73320); if (state.failed) return;

    			}
    		}
    		catch (RecognitionException re) 	
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally 	
    	{
    			LeaveRule("analyze_key", 1572);
    	}
    	}
    	finally { }
    	return;
    }
	/// <summary>
	/// Like after_key and schema_key, this rule returns a span. After a successful match of a
	/// REGULAR_ID reading instead, Start and Stop name that one token.
	/// </summary>
	[GrammarRule("instead_key")]
	private ParserRuleReturnScope<IToken> instead_key()
	{
		EnterRule("instead_key", 1573);
		var retval = new ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);

		try 
    	{
    		try 
    		{
    			// PLSQLALL.g:3911:4: ({...}? REGULAR_ID )
    			// PLSQLALL.g:3911:6: {...}? REGULAR_ID
    			{
    			if (!((input.LT(1).getText().equalsIgnoreCase("instead")))) 
    			{
    			    if (state.backtracking > 0) {state.failed = true; return retval;}
    			    throw new FailedPredicateException(input, "instead_key", "input.LT(1).getText().equalsIgnoreCase(\"instead\")");
    			}

    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_instead_key73343); if (state.failed) return retval;
    			// Stop is set only after Match succeeds, so on any failure the returned scope
    			// keeps only Start.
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
    			LeaveRule("instead_key", 1573);
    	}
    	}
    	finally { }
    	return retval;
    }
	/// <summary>
	/// Accepts a REGULAR_ID reading associate. A REGULAR_ID reading disassociate fails here because
	/// the whole text is compared.
	/// </summary>
	[GrammarRule("associate_key")]
	private void associate_key()
	{
		EnterRule("associate_key", 1574);

		try 
    	{
    		try 
    		{
    			// PLSQLALL.g:3914:4: ({...}? REGULAR_ID )
    			// PLSQLALL.g:3914:6: {...}? REGULAR_ID
    			{
    			if (!((input.LT(1).getText().equalsIgnoreCase("associate")))) 
    			{
    			    if (state.backtracking > 0) {state.failed = true; return;}
    			    throw new FailedPredicateException(input, "associate_key", "input.LT(1).getText().equalsIgnoreCase(\"associate\")");
    			}

    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_associate_key73366); if (state.failed) return;

    			}
    		}
    		catch (RecognitionException re) 	
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally 	
    	{
    			LeaveRule("associate_key", 1574);
    	}
    	}
    	finally { }
    	return;
    }
	/// <summary>
	/// Accepts a REGULAR_ID reading new; no span is returned.
	/// </summary>
	[GrammarRule("new_key")]
	private void new_key()
	{
		EnterRule("new_key", 1575);

		try 
    	{
    		try 
    		{
    			// PLSQLALL.g:3917:3: ({...}? REGULAR_ID )
    			// PLSQLALL.g:3917:5: {...}? REGULAR_ID
    			{
    			if (!((input.LT(1).getText().equalsIgnoreCase("new")))) 
    			{
    			    if (state.backtracking > 0) {state.failed = true; return;}
    			    throw new FailedPredicateException(input, "new_key", "input.LT(1).getText().equalsIgnoreCase(\"new\")");
    			}

    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_new_key73389); if (state.failed) return;

    			}
    		}
    		catch (RecognitionException re) 	
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally 	
    	{
    			LeaveRule("new_key", 1575);
    	}
    	}
    	finally { }
    	return;
    }
	/// <summary>
	/// Matches only the SQL92_RESERVED_REVOKE token type, with no predicate and no return value, in
	/// the same way grant_key does for its token.
	/// </summary>
	[GrammarRule("revoke_key")]
	private void revoke_key()
	{
		EnterRule("revoke_key", 1576);

		try 
    	{
    		try 
    		{
    			// PLSQLALL.g:3920:3: ( SQL92_RESERVED_REVOKE )
    			// PLSQLALL.g:3920:5: SQL92_RESERVED_REVOKE
    			{
    			// Under backtracking a mismatch sets state.failed and ends the rule early; outside
    			// it, Match may recover inline or throw into the catch below.
    			Match(input, SQL92_RESERVED_REVOKE, Follow._SQL92_RESERVED_REVOKE_in_revoke_key73409); if (state.failed) return;

    			}
    		}
    		catch (RecognitionException re) 	
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally 	
    	{
    			LeaveRule("revoke_key", 1576);
    	}
    	}
    	finally { }
    	return;
    }
	/// <summary>
	/// Accepts a REGULAR_ID reading rename.
	/// </summary>
	[GrammarRule("rename_key")]
	private void rename_key()
	{
		EnterRule("rename_key", 1577);

		try 
    	{
    		try 
    		{
    			// PLSQLALL.g:3923:4: ({...}? REGULAR_ID )
    			// PLSQLALL.g:3923:6: {...}? REGULAR_ID
    			{
    			if (!((input.LT(1).getText().equalsIgnoreCase("rename")))) 
    			{
    			    if (state.backtracking > 0) {state.failed = true; return;}
    			    throw new FailedPredicateException(input, "rename_key", "input.LT(1).getText().equalsIgnoreCase(\"rename\")");
    			}

    			// A type mismatch here is handled by Match and the catch below; the predicate
    			// above has already confirmed the text.
    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_rename_key73432); if (state.failed) return;

    			}
    		}
    		catch (RecognitionException re) 	
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally 	
    	{
    			LeaveRule("rename_key", 1577);
    	}
    	}
    	finally { }
    	return;
    }
	/// <summary>
	/// Returns a span for a REGULAR_ID reading customdatum; Start is fixed before the check, and
	/// Stop only after a successful match.
	/// </summary>
	[GrammarRule("customdatum_key")]
	private ParserRuleReturnScope<IToken> customdatum_key()
	{
		EnterRule("customdatum_key", 1578);
		var retval = new ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);

		try 
    	{
    		try 
    		{
    			// PLSQLALL.g:3926:4: ({...}? REGULAR_ID )
    			// PLSQLALL.g:3926:6: {...}? REGULAR_ID
    			{
    			if (!((input.LT(1).getText().equalsIgnoreCase("customdatum")))) 
    			{
    			    if (state.backtracking > 0) {state.failed = true; return retval;}
    			    throw new FailedPredicateException(input, "customdatum_key", "input.LT(1).getText().equalsIgnoreCase(\"customdatum\")");
    			}

    			// If this match fails while backtracking, the returned scope has Start set and
    			// Stop unassigned.
    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_customdatum_key73456); if (state.failed) return retval;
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
    			LeaveRule("customdatum_key", 1578);
    	}
    	}
    	finally { }
    	return retval;
    }
	/// <summary>
	/// Returns a span for a REGULAR_ID reading oradata and uses the same failure and recovery paths
	/// as customdatum_key.
	/// </summary>
	[GrammarRule("oradata_key")]
	private ParserRuleReturnScope<IToken> oradata_key()
	{
		EnterRule("oradata_key", 1579);
		var retval = new ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);

		try 
    	{
    		try 
    		{
    			// PLSQLALL.g:3930:4: ({...}? REGULAR_ID )
    			// PLSQLALL.g:3930:6: {...}? REGULAR_ID
    			{
    			if (!((input.LT(1).getText().equalsIgnoreCase("oradata")))) 
    			{
    			    if (state.backtracking > 0) {state.failed = true; return retval;}
    			    throw new FailedPredicateException(input, "oradata_key", "input.LT(1).getText().equalsIgnoreCase(\"oradata\")");
    			}

    			Match(input, REGULAR_ID, Follow._REGULAR_ID_in_oradata_key73479); if (state.failed) return retval;
    			// After a successful match, Start and Stop are the same oradata token.
    			retval.Stop = input.LT(-1);

    			}
    		}
    		catch (RecognitionException re) 	
    		{
    			// Errors are reported and recovered inside the rule, so the caller always gets the
    			// scope back rather than an exception.
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally 	
    	{
    			LeaveRule("oradata_key", 1579);
    	}
    	}
    	finally { }
    	return retval;
    }
}
}
