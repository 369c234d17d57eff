/*
 * Each method here recognises one keyword of a table definition by consuming exactly one token
 * from the shared input stream, with outcomes signalled through the shared parser state. A rule
 * either matches a reserved token type directly, or first checks the lookahead token's text and
 * then matches it as a NonQuotedIdentifier. Every rule opens with EnterRule and TraceIn and closes
 * with TraceOut and LeaveRule in a finally block, so the bookkeeping pairs up on every exit. While
 * backtracking, failures are signalled through state.failed instead of exceptions. Outside
 * backtracking, errors are reported and recovered inside the rule, so no RecognitionException
 * reaches the caller.
 */
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using Stack 		= System.Collections.Stack;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

	using System.Collections;
	using Talmerex.VisualExpert.ParserV2.Grammars;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class TransactSQLParser : BaseParser
{
  // $ANTLR start "check_key"
  [GrammarRule("check_key")]
  
  private   void check_key() // throws RecognitionException [1]
  {   
    // EnterRule and TraceIn take the same name and number (578) that TraceOut and LeaveRule pass
    // in the finally block. When copying or renaming a rule, change all four together so entry and
    // exit stay paired.
    EnterRule("check_key", 578);
    TraceIn("check_key", 578);
    try 
    	{
    	
    	{
    	
    	// Match consumes the next token only if its type is CHECK. If it mismatches while
    	// backtracking, Match sets state.failed instead of throwing, and this early return leaves
    	// the rule without touching the input further. Outside backtracking, Match may recover in
    	// place or raise a RecognitionException, which is handled below. The Follow set tells
    	// error recovery which tokens may come after this rule.
    	Match(input,CHECK,Follow._CHECK_in_check_key36979); if (state.failed) return ;

    	
    	}
    }
    catch (RecognitionException e) 
    {
      // The error is reported and recovered here rather than passed up, so the caller carries on
      // normally. Recover skips input towards a token from which the enclosing rules can resume.
      ReportError(e);
      Recover(input, e);
    }
    finally 
    {
    	// The finally block runs on every exit, including the early return after a failed Match,
    	// so the trace and rule bookkeeping are always closed.
    	TraceOut("check_key", 578);
    	LeaveRule("check_key", 578);
    	
    }
    return ;
  }
  // $ANTLR end "check_key"

  // $ANTLR start "null_key"
  [GrammarRule("null_key")]
  
  private ParserRuleReturnScope<IToken> null_key() // throws RecognitionException [1]
  {   
    EnterRule("null_key", 579);
    TraceIn("null_key", 579);
    	// Unlike the void rules, null_key returns a scope so callers can read the token range it
    	// covered. Start is captured from LT(1) before anything is consumed.
    	ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
    	retval.Start = input.LT(1);

    try 
    	{
    	
    	{
    	
    	// If Match fails while backtracking, the rule returns here with Start set but Stop still
    	// at its default.
    	Match(input,NULL,Follow._NULL_in_null_key36986); if (state.failed) return retval;

    	// LT(-1) is the token Match just consumed, so for this one-token rule Stop ends up as the
    	// same token as Start.
    	retval.Stop = input.LT(-1);

    	}
    }
    catch (RecognitionException e) 
    {
      // On this path Stop is never assigned, so a caller reading the returned range must allow for
      // Stop being left at its default.
      ReportError(e);
      Recover(input, e);
    }
    finally 
    {
    	TraceOut("null_key", 579);
    	LeaveRule("null_key", 579);
    	
    }
    return retval;
  }
  // $ANTLR end "null_key"

  // $ANTLR start "not_key"
  [GrammarRule("not_key")]
  
  private ParserRuleReturnScope<IToken> not_key() // throws RecognitionException [1]
  {   
    EnterRule("not_key", 580);
    TraceIn("not_key", 580);
    	ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
    	// Same Start and Stop bracketing as null_key: Start is the token about to be matched,
    	// taken before Match moves the stream.
    	retval.Start = input.LT(1);

    try 
    	{
    	
    	{
    	
    	// Only a token of type NOT is accepted. If the next tokens are NOT and then NULL, this
    	// consumes NOT and leaves NULL as LT(1), which is where null_key would take its Start.
    	Match(input,NOT,Follow._NOT_in_not_key36993); if (state.failed) return retval;

    	// Set only after a successful Match, so a non-default Stop shows the NOT token was
    	// actually consumed.
    	retval.Stop = input.LT(-1);

    	}
    }
    catch (RecognitionException e) 
    {
      ReportError(e);
      Recover(input, e);
    }
    finally 
    {
    	TraceOut("not_key", 580);
    	LeaveRule("not_key", 580);
    	
    }
    return retval;
  }
  // $ANTLR end "not_key"

  // $ANTLR start "persisted_key"
  [GrammarRule("persisted_key")]
  
  private   void persisted_key() // throws RecognitionException [1]
  {   
    EnterRule("persisted_key", 581);
    TraceIn("persisted_key", 581);
    try 
    	{
    	
    	{
    	// This keyword has no token type of its own here. The rule first checks the text of the
    	// lookahead token LT(1) without consuming it, then matches the token's type. Both tests
    	// must pass: a NonQuotedIdentifier spelled differently fails the check, and a token of
    	// another type whose text is persisted passes the check but fails Match.
    	if ( !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "persisted") ) 
    	{
    	    // While backtracking (state.backtracking > 0), the failed check is only signalled
    	    // through state.failed, so a speculative attempt costs no exception and no error
    	    // report. The return still runs the finally block.
    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	    // Outside backtracking, the failed check becomes an exception that the catch below
    	    // reports and recovers from. The last argument is only the predicate's text, used in
    	    // the message, and is never run as code.
    	    throw new FailedPredicateException(input, "persisted_key", "input.LT(1).getText().equalsIgnoreCase(\"persisted\")");
    	}
    	
    	// Reached only after the text check has passed, so this step tests just the token type.
    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_persisted_key37003); if (state.failed) return ;

    	
    	}
    }
    catch (RecognitionException e) 
    {
      ReportError(e);
      Recover(input, e);
    }
    finally 
    {
    	TraceOut("persisted_key", 581);
    	LeaveRule("persisted_key", 581);
    	
    }
    return ;
  }
  // $ANTLR end "persisted_key"

  // $ANTLR start "rowguidcol_key"
  [GrammarRule("rowguidcol_key")]
  
  private   void rowguidcol_key() // throws RecognitionException [1]
  {   
    EnterRule("rowguidcol_key", 582);
    TraceIn("rowguidcol_key", 582);
    try 
    	{
    	
    	{
    	
    	// ROWGUIDCOL has a token type of its own, so, unlike persisted_key, no text check comes
    	// first.
    	Match(input,ROWGUIDCOL,Follow._ROWGUIDCOL_in_rowguidcol_key37010); if (state.failed) return ;

    	
    	}
    }
    catch (RecognitionException e) 
    {
      ReportError(e);
      Recover(input, e);
    }
    finally 
    {
    	TraceOut("rowguidcol_key", 582);
    	LeaveRule("rowguidcol_key", 582);
    	
    }
    return ;
  }
  // $ANTLR end "rowguidcol_key"

  // $ANTLR start "identity_key"
  [GrammarRule("identity_key")]
  
  private   void identity_key() // throws RecognitionException [1]
  {   
    EnterRule("identity_key", 583);
    TraceIn("identity_key", 583);
    try 
    	{
    	
    	{
    	
    	// A plain type match on IDENTITY. Any token of another type fails, whatever its text.
    	Match(input,IDENTITY,Follow._IDENTITY_in_identity_key37017); if (state.failed) return ;

    	
    	}
    }
    catch (RecognitionException e) 
    {
      ReportError(e);
      Recover(input, e);
    }
    finally 
    {
    	TraceOut("identity_key", 583);
    	LeaveRule("identity_key", 583);
    	
    }
    return ;
  }
  // $ANTLR end "identity_key"

  // $ANTLR start "table_key"
  [GrammarRule("table_key")]
  
  private   void table_key() // throws RecognitionException [1]
  {   
    EnterRule("table_key", 584);
    TraceIn("table_key", 584);
    try 
    	{
    	
    	{
    	
    	// TABLE is matched by type. The rule numbers in this part run from 578 to 611, one per
    	// rule, and this one is 584.
    	Match(input,TABLE,Follow._TABLE_in_table_key37024); if (state.failed) return ;

    	
    	}
    }
    catch (RecognitionException e) 
    {
      ReportError(e);
      Recover(input, e);
    }
    finally 
    {
    	TraceOut("table_key", 584);
    	LeaveRule("table_key", 584);
    	
    }
    return ;
  }
  // $ANTLR end "table_key"

  // $ANTLR start "external_key"
  [GrammarRule("external_key")]
  
  private   void external_key() // throws RecognitionException [1]
  {   
    EnterRule("external_key", 585);
    TraceIn("external_key", 585);
    try 
    	{
    	
    	{
    	// Same text-then-type test as persisted_key. A NonQuotedIdentifier with the text EXTERNAL
    	// passes both steps, while one with the text extern fails the check before Match is
    	// reached.
    	if ( !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "external") ) 
    	{
    	    // A failed check during backtracking leaves the input where it was, since nothing has
    	    // been consumed yet.
    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	    throw new FailedPredicateException(input, "external_key", "input.LT(1).getText().equalsIgnoreCase(\"external\")");
    	}
    	
    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_external_key37034); if (state.failed) return ;

    	
    	}
    }
    catch (RecognitionException e) 
    {
      ReportError(e);
      Recover(input, e);
    }
    finally 
    {
    	TraceOut("external_key", 585);
    	LeaveRule("external_key", 585);
    	
    }
    return ;
  }
  // $ANTLR end "external_key"

  // $ANTLR start "type_key"
  [GrammarRule("type_key")]
  
  private   void type_key() // throws RecognitionException [1]
  {   
    EnterRule("type_key", 586);
    TraceIn("type_key", 586);
    try 
    	{
    	
    	{
    	// The comparison covers the whole token text, so identifiers such as types or typed fail.
    	// Only the exact spelling, in any letter case, passes.
    	if ( !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type") ) 
    	{
    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	    throw new FailedPredicateException(input, "type_key", "input.LT(1).getText().equalsIgnoreCase(\"type\")");
    	}
    	
    	// Matching NonQuotedIdentifier means a token of any other type fails here even when the
    	// check above passed.
    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_type_key37044); if (state.failed) return ;

    	
    	}
    }
    catch (RecognitionException e) 
    {
      ReportError(e);
      Recover(input, e);
    }
    finally 
    {
    	TraceOut("type_key", 586);
    	LeaveRule("type_key", 586);
    	
    }
    return ;
  }
  // $ANTLR end "type_key"

  // $ANTLR start "hash_key"
  [GrammarRule("hash_key")]
  
  private   void hash_key() // throws RecognitionException [1]
  {   
    EnterRule("hash_key", 587);
    TraceIn("hash_key", 587);
    try 
    	{
    	
    	{
    	
    	// Only a token whose type is HASH is accepted. No text check is made, so an identifier
    	// token with that text is not accepted here.
    	Match(input,HASH,Follow._HASH_in_hash_key37053); if (state.failed) return ;

    	
    	}
    }
    catch (RecognitionException e) 
    {
      ReportError(e);
      Recover(input, e);
    }
    finally 
    {
    	TraceOut("hash_key", 587);
    	LeaveRule("hash_key", 587);
    	
    }
    return ;
  }
  // $ANTLR end "hash_key"

  // $ANTLR start "bucket_count_key"
  [GrammarRule("bucket_count_key")]
  
  private   void bucket_count_key() // throws RecognitionException [1]
  {   
    EnterRule("bucket_count_key", 588);
    TraceIn("bucket_count_key", 588);
    try 
    	{
    	
    	{
    	// The expected text contains an underscore and is compared with the full text of one
    	// token. The lookahead must therefore be a single token bucket_count; a token with the
    	// text bucket fails.
    	if ( !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bucket_count") ) 
    	{
    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	    throw new FailedPredicateException(input, "bucket_count_key", "input.LT(1).getText().equalsIgnoreCase(\"bucket_count\")");
    	}
    	
    	// Consumes the identifier only after its text is confirmed, so a failure here can only
    	// come from the token's type.
    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_bucket_count_key37063); if (state.failed) return ;

    	
    	}
    }
    catch (RecognitionException e) 
    {
      ReportError(e);
      Recover(input, e);
    }
    finally 
    {
    	TraceOut("bucket_count_key", 588);
    	LeaveRule("bucket_count_key", 588);
    	
    }
    return ;
  }
  // $ANTLR end "bucket_count_key"

  // $ANTLR start "memory_optimized_key"
  [GrammarRule("memory_optimized_key")]
  
  private   void memory_optimized_key() // throws RecognitionException [1]
  {   
    EnterRule("memory_optimized_key", 589);
    TraceIn("memory_optimized_key", 589);
    try 
    	{
    	
    	{
    	// Same one-token rule as bucket_count_key: memory_optimized must arrive as one identifier
    	// whose whole text matches.
    	if ( !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "memory_optimized") ) 
    	{
    	    // Returning with state.failed and no exception lets a caller that is trying
    	    // alternatives move on to another one without an error being reported.
    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	    throw new FailedPredicateException(input, "memory_optimized_key", "input.LT(1).getText().equalsIgnoreCase(\"memory_optimized\")");
    	}
    	
    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_memory_optimized_key37073); if (state.failed) return ;

    	
    	}
    }
    catch (RecognitionException e) 
    {
      ReportError(e);
      Recover(input, e);
    }
    finally 
    {
    	TraceOut("memory_optimized_key", 589);
    	LeaveRule("memory_optimized_key", 589);
    	
    }
    return ;
  }
  // $ANTLR end "memory_optimized_key"

  // $ANTLR start "sparse_key"
  [GrammarRule("sparse_key")]
  
  private   void sparse_key() // throws RecognitionException [1]
  {   
    EnterRule("sparse_key", 590);
    TraceIn("sparse_key", 590);
    try 
    	{
    	
    	{
    	// Text check first, then type. sparse is accepted in any letter case because the
    	// comparison ignores case.
    	if ( !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sparse") ) 
    	{
    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	    throw new FailedPredicateException(input, "sparse_key", "input.LT(1).getText().equalsIgnoreCase(\"sparse\")");
    	}
    	
    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_sparse_key37085); if (state.failed) return ;

    	
    	}
    }
    catch (RecognitionException e) 
    {
      ReportError(e);
      Recover(input, e);
    }
    finally 
    {
    	TraceOut("sparse_key", 590);
    	LeaveRule("sparse_key", 590);
    	
    }
    return ;
  }
  // $ANTLR end "sparse_key"

  // $ANTLR start "constraint_key"
  [GrammarRule("constraint_key")]
  
  private   void constraint_key() // throws RecognitionException [1]
  {   
    EnterRule("constraint_key", 591);
    TraceIn("constraint_key", 591);
    try 
    	{
    	
    	{
    	
    	// CONSTRAINT is a reserved token type, so a plain type match is enough.
    	Match(input,CONSTRAINT,Follow._CONSTRAINT_in_constraint_key37092); if (state.failed) return ;

    	
    	}
    }
    catch (RecognitionException e) 
    {
      ReportError(e);
      Recover(input, e);
    }
    finally 
    {
    	TraceOut("constraint_key", 591);
    	LeaveRule("constraint_key", 591);
    	
    }
    return ;
  }
  // $ANTLR end "constraint_key"

  // $ANTLR start "replication_key"
  [GrammarRule("replication_key")]
  
  private   void replication_key() // throws RecognitionException [1]
  {   
    EnterRule("replication_key", 592);
    TraceIn("replication_key", 592);
    try 
    	{
    	
    	{
    	
    	// REPLICATION is matched by type alone, with the same failure handling as check_key.
    	Match(input,REPLICATION,Follow._REPLICATION_in_replication_key37099); if (state.failed) return ;

    	
    	}
    }
    catch (RecognitionException e) 
    {
      ReportError(e);
      Recover(input, e);
    }
    finally 
    {
    	TraceOut("replication_key", 592);
    	LeaveRule("replication_key", 592);
    	
    }
    return ;
  }
  // $ANTLR end "replication_key"

  // $ANTLR start "content_key"
  [GrammarRule("content_key")]
  
  private   void content_key() // throws RecognitionException [1]
  {   
    EnterRule("content_key", 593);
    TraceIn("content_key", 593);
    try 
    	{
    	
    	{
    	// content is recognised by its text; an identifier with any other text fails here before
    	// anything is consumed.
    	if ( !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "content") ) 
    	{
    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	    throw new FailedPredicateException(input, "content_key", "input.LT(1).getText().equalsIgnoreCase(\"content\")");
    	}
    	
    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_content_key37109); if (state.failed) return ;

    	
    	}
    }
    catch (RecognitionException e) 
    {
      ReportError(e);
      Recover(input, e);
    }
    finally 
    {
    	TraceOut("content_key", 593);
    	LeaveRule("content_key", 593);
    	
    }
    return ;
  }
  // $ANTLR end "content_key"

  // $ANTLR start "foreign_key"
  [GrammarRule("foreign_key")]
  
  private ParserRuleReturnScope<IToken> foreign_key() // throws RecognitionException [1]
  {   
    EnterRule("foreign_key", 594);
    TraceIn("foreign_key", 594);
    	// foreign_key returns a scope like null_key and not_key. Start is the lookahead token
    	// taken before Match runs.
    	ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
    	retval.Start = input.LT(1);

    try 
    	{
    	
    	{
    	
    	// A failed Match while backtracking returns the scope with Stop still at its default.
    	Match(input,FOREIGN,Follow._FOREIGN_in_foreign_key37116); if (state.failed) return retval;

    	// After a successful Match, Start and Stop both refer to the single FOREIGN token.
    	retval.Stop = input.LT(-1);

    	}
    }
    catch (RecognitionException e) 
    {
      // After an exception, Stop stays at its default, as in null_key.
      ReportError(e);
      Recover(input, e);
    }
    finally 
    {
    	TraceOut("foreign_key", 594);
    	LeaveRule("foreign_key", 594);
    	
    }
    return retval;
  }
  // $ANTLR end "foreign_key"

  // $ANTLR start "references_key"
  [GrammarRule("references_key")]
  
  private   void references_key() // throws RecognitionException [1]
  {   
    EnterRule("references_key", 595);
    TraceIn("references_key", 595);
    try 
    	{
    	
    	{
    	
    	// REFERENCES is matched by type. No scope is returned, so callers get no token range from
    	// this rule.
    	Match(input,REFERENCES,Follow._REFERENCES_in_references_key37123); if (state.failed) return ;

    	
    	}
    }
    catch (RecognitionException e) 
    {
      ReportError(e);
      Recover(input, e);
    }
    finally 
    {
    	TraceOut("references_key", 595);
    	LeaveRule("references_key", 595);
    	
    }
    return ;
  }
  // $ANTLR end "references_key"

  // $ANTLR start "delete_key"
  [GrammarRule("delete_key")]
  
  private   void delete_key() // throws RecognitionException [1]
  {   
    EnterRule("delete_key", 596);
    TraceIn("delete_key", 596);
    try 
    	{
    	
    	{
    	
    	// DELETE is matched by its own token type; any other token fails.
    	Match(input,DELETE,Follow._DELETE_in_delete_key37130); if (state.failed) return ;

    	
    	}
    }
    catch (RecognitionException e) 
    {
      ReportError(e);
      Recover(input, e);
    }
    finally 
    {
    	TraceOut("delete_key", 596);
    	LeaveRule("delete_key", 596);
    	
    }
    return ;
  }
  // $ANTLR end "delete_key"

  // $ANTLR start "update_key"
  [GrammarRule("update_key")]
  
  private   void update_key() // throws RecognitionException [1]
  {   
    EnterRule("update_key", 597);
    TraceIn("update_key", 597);
    try 
    	{
    	
    	{
    	
    	// UPDATE is matched by type, the same way as delete_key.
    	Match(input,UPDATE,Follow._UPDATE_in_update_key37137); if (state.failed) return ;

    	
    	}
    }
    catch (RecognitionException e) 
    {
      ReportError(e);
      Recover(input, e);
    }
    finally 
    {
    	TraceOut("update_key", 597);
    	LeaveRule("update_key", 597);
    	
    }
    return ;
  }
  // $ANTLR end "update_key"

  // $ANTLR start "action_key"
  [GrammarRule("action_key")]
  
  private   void action_key() // throws RecognitionException [1]
  {   
    EnterRule("action_key", 598);
    TraceIn("action_key", 598);
    try 
    	{
    	
    	{
    	// action is checked by text and then matched as a NonQuotedIdentifier, in that order. This
    	// means a non-identifier token whose text is action is still rejected.
    	if ( !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "action") ) 
    	{
    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	    throw new FailedPredicateException(input, "action_key", "input.LT(1).getText().equalsIgnoreCase(\"action\")");
    	}
    	
    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_action_key37147); if (state.failed) return ;

    	
    	}
    }
    catch (RecognitionException e) 
    {
      ReportError(e);
      Recover(input, e);
    }
    finally 
    {
    	TraceOut("action_key", 598);
    	LeaveRule("action_key", 598);
    	
    }
    return ;
  }
  // $ANTLR end "action_key"

  // $ANTLR start "cascade_key"
  [GrammarRule("cascade_key")]
  
  private   void cascade_key() // throws RecognitionException [1]
  {   
    EnterRule("cascade_key", 599);
    TraceIn("cascade_key", 599);
    try 
    	{
    	
    	{
    	
    	// CASCADE is a reserved token type; a plain type match is enough.
    	Match(input,CASCADE,Follow._CASCADE_in_cascade_key37154); if (state.failed) return ;

    	
    	}
    }
    catch (RecognitionException e) 
    {
      ReportError(e);
      Recover(input, e);
    }
    finally 
    {
    	TraceOut("cascade_key", 599);
    	LeaveRule("cascade_key", 599);
    	
    }
    return ;
  }
  // $ANTLR end "cascade_key"

  // $ANTLR start "set_key"
  [GrammarRule("set_key")]
  
  private   void set_key() // throws RecognitionException [1]
  {   
    EnterRule("set_key", 600);
    TraceIn("set_key", 600);
    try 
    	{
    	
    	{
    	
    	// SET is matched by type, while column_set_key below relies on identifier text.
    	Match(input,SET,Follow._SET_in_set_key37161); if (state.failed) return ;

    	
    	}
    }
    catch (RecognitionException e) 
    {
      ReportError(e);
      Recover(input, e);
    }
    finally 
    {
    	TraceOut("set_key", 600);
    	LeaveRule("set_key", 600);
    	
    }
    return ;
  }
  // $ANTLR end "set_key"

  // $ANTLR start "column_set_key"
  [GrammarRule("column_set_key")]
  
  private   void column_set_key() // throws RecognitionException [1]
  {   
    EnterRule("column_set_key", 601);
    TraceIn("column_set_key", 601);
    try 
    	{
    	
    	{
    	// The expected text is one token with an underscore. An identifier column alone does not
    	// pass, so SET here is never confused with set_key's token.
    	if ( !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "column_set") ) 
    	{
    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	    throw new FailedPredicateException(input, "column_set_key", "input.LT(1).getText().equalsIgnoreCase(\"column_set\")");
    	}
    	
    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_column_set_key37171); if (state.failed) return ;

    	
    	}
    }
    catch (RecognitionException e) 
    {
      ReportError(e);
      Recover(input, e);
    }
    finally 
    {
    	TraceOut("column_set_key", 601);
    	LeaveRule("column_set_key", 601);
    	
    }
    return ;
  }
  // $ANTLR end "column_set_key"

  // $ANTLR start "all_sparse_columns_key"
  [GrammarRule("all_sparse_columns_key")]
  
  private   void all_sparse_columns_key() // throws RecognitionException [1]
  {   
    EnterRule("all_sparse_columns_key", 602);
    TraceIn("all_sparse_columns_key", 602);
    try 
    	{
    	
    	{
    	// Compared against the whole text of LT(1). For example, all_sparse_columns passes, but
    	// all_sparse does not.
    	if ( !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "all_sparse_columns") ) 
    	{
    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	    throw new FailedPredicateException(input, "all_sparse_columns_key", "input.LT(1).getText().equalsIgnoreCase(\"all_sparse_columns\")");
    	}
    	
    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_all_sparse_columns_key37181); if (state.failed) return ;

    	
    	}
    }
    catch (RecognitionException e) 
    {
      ReportError(e);
      Recover(input, e);
    }
    finally 
    {
    	TraceOut("all_sparse_columns_key", 602);
    	LeaveRule("all_sparse_columns_key", 602);
    	
    }
    return ;
  }
  // $ANTLR end "all_sparse_columns_key"

  // $ANTLR start "filetable_directory_key"
  [GrammarRule("filetable_directory_key")]
  
  private   void filetable_directory_key() // throws RecognitionException [1]
  {   
    EnterRule("filetable_directory_key", 603);
    TraceIn("filetable_directory_key", 603);
    try 
    	{
    	
    	{
    	// The filetable keyword rules that follow differ only in the expected text, rule number
    	// and Follow set; the check and match steps are the same.
    	if ( !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filetable_directory") ) 
    	{
    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	    throw new FailedPredicateException(input, "filetable_directory_key", "input.LT(1).getText().equalsIgnoreCase(\"filetable_directory\")");
    	}
    	
    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_filetable_directory_key37191); if (state.failed) return ;

    	
    	}
    }
    catch (RecognitionException e) 
    {
      ReportError(e);
      Recover(input, e);
    }
    finally 
    {
    	TraceOut("filetable_directory_key", 603);
    	LeaveRule("filetable_directory_key", 603);
    	
    }
    return ;
  }
  // $ANTLR end "filetable_directory_key"

  // $ANTLR start "filetable_collate_filename_key"
  [GrammarRule("filetable_collate_filename_key")]
  
  private   void filetable_collate_filename_key() // throws RecognitionException [1]
  {   
    EnterRule("filetable_collate_filename_key", 604);
    TraceIn("filetable_collate_filename_key", 604);
    try 
    	{
    	
    	{
    	// The lookahead must be the single identifier filetable_collate_filename for the check to
    	// pass.
    	if ( !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filetable_collate_filename") ) 
    	{
    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	    throw new FailedPredicateException(input, "filetable_collate_filename_key", "input.LT(1).getText().equalsIgnoreCase(\"filetable_collate_filename\")");
    	}
    	
    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_filetable_collate_filename_key37201); if (state.failed) return ;

    	
    	}
    }
    catch (RecognitionException e) 
    {
      ReportError(e);
      Recover(input, e);
    }
    finally 
    {
    	TraceOut("filetable_collate_filename_key", 604);
    	LeaveRule("filetable_collate_filename_key", 604);
    	
    }
    return ;
  }
  // $ANTLR end "filetable_collate_filename_key"

  // $ANTLR start "filetable_primary_key_constraint_name_key"
  [GrammarRule("filetable_primary_key_constraint_name_key")]
  
  private   void filetable_primary_key_constraint_name_key() // throws RecognitionException [1]
  {   
    EnterRule("filetable_primary_key_constraint_name_key", 605);
    TraceIn("filetable_primary_key_constraint_name_key", 605);
    try 
    	{
    	
    	{
    	// A long keyword, but the test is still one whole-text comparison on one token, followed
    	// by a type match.
    	if ( !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filetable_primary_key_constraint_name") ) 
    	{
    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	    throw new FailedPredicateException(input, "filetable_primary_key_constraint_name_key", "input.LT(1).getText().equalsIgnoreCase(\"filetable_primary_key_constraint_name\")");
    	}
    	
    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_filetable_primary_key_constraint_name_key37211); if (state.failed) return ;

    	
    	}
    }
    catch (RecognitionException e) 
    {
      ReportError(e);
      Recover(input, e);
    }
    finally 
    {
    	TraceOut("filetable_primary_key_constraint_name_key", 605);
    	LeaveRule("filetable_primary_key_constraint_name_key", 605);
    	
    }
    return ;
  }
  // $ANTLR end "filetable_primary_key_constraint_name_key"

  // $ANTLR start "filetable_streamid_unique_constraint_name_key"
  [GrammarRule("filetable_streamid_unique_constraint_name_key")]
  
  private   void filetable_streamid_unique_constraint_name_key() // throws RecognitionException [1]
  {   
    EnterRule("filetable_streamid_unique_constraint_name_key", 606);
    TraceIn("filetable_streamid_unique_constraint_name_key", 606);
    try 
    	{
    	
    	{
    	// Same text-then-type test. Any other identifier, even one sharing the filetable prefix,
    	// fails the check.
    	if ( !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filetable_streamid_unique_constraint_name") ) 
    	{
    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	    throw new FailedPredicateException(input, "filetable_streamid_unique_constraint_name_key", "input.LT(1).getText().equalsIgnoreCase(\"filetable_streamid_unique_constraint_name\")");
    	}
    	
    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_filetable_streamid_unique_constraint_name_key37221); if (state.failed) return ;

    	
    	}
    }
    catch (RecognitionException e) 
    {
      ReportError(e);
      Recover(input, e);
    }
    finally 
    {
    	TraceOut("filetable_streamid_unique_constraint_name_key", 606);
    	LeaveRule("filetable_streamid_unique_constraint_name_key", 606);
    	
    }
    return ;
  }
  // $ANTLR end "filetable_streamid_unique_constraint_name_key"

  // $ANTLR start "filetable_fullpath_unique_constraint_name_key"
  [GrammarRule("filetable_fullpath_unique_constraint_name_key")]
  
  private   void filetable_fullpath_unique_constraint_name_key() // throws RecognitionException [1]
  {   
    EnterRule("filetable_fullpath_unique_constraint_name_key", 607);
    TraceIn("filetable_fullpath_unique_constraint_name_key", 607);
    try 
    	{
    	
    	{
    	// As in the other filetable rules, a check failure outside backtracking becomes a
    	// FailedPredicateException handled by this rule's own catch.
    	if ( !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filetable_fullpath_unique_constraint_name") ) 
    	{
    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	    throw new FailedPredicateException(input, "filetable_fullpath_unique_constraint_name_key", "input.LT(1).getText().equalsIgnoreCase(\"filetable_fullpath_unique_constraint_name\")");
    	}
    	
    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_filetable_fullpath_unique_constraint_name_key37231); if (state.failed) return ;

    	
    	}
    }
    catch (RecognitionException e) 
    {
      ReportError(e);
      Recover(input, e);
    }
    finally 
    {
    	TraceOut("filetable_fullpath_unique_constraint_name_key", 607);
    	LeaveRule("filetable_fullpath_unique_constraint_name_key", 607);
    	
    }
    return ;
  }
  // $ANTLR end "filetable_fullpath_unique_constraint_name_key"

  // $ANTLR start "durability_key"
  [GrammarRule("durability_key")]
  
  private   void durability_key() // throws RecognitionException [1]
  {   
    EnterRule("durability_key", 608);
    TraceIn("durability_key", 608);
    try 
    	{
    	
    	{
    	// durability is matched by text, then consumed as a NonQuotedIdentifier.
    	if ( !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "durability") ) 
    	{
    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	    throw new FailedPredicateException(input, "durability_key", "input.LT(1).getText().equalsIgnoreCase(\"durability\")");
    	}
    	
    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_durability_key37241); if (state.failed) return ;

    	
    	}
    }
    catch (RecognitionException e) 
    {
      ReportError(e);
      Recover(input, e);
    }
    finally 
    {
    	TraceOut("durability_key", 608);
    	LeaveRule("durability_key", 608);
    	
    }
    return ;
  }
  // $ANTLR end "durability_key"

  // $ANTLR start "schema_and_data_key"
  [GrammarRule("schema_and_data_key")]
  
  private   void schema_and_data_key() // throws RecognitionException [1]
  {   
    EnterRule("schema_and_data_key", 609);
    TraceIn("schema_and_data_key", 609);
    try 
    	{
    	
    	{
    	// The expected text contains underscores, so the lookahead must be one identifier
    	// schema_and_data; a token schema alone fails.
    	if ( !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "schema_and_data") ) 
    	{
    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	    throw new FailedPredicateException(input, "schema_and_data_key", "input.LT(1).getText().equalsIgnoreCase(\"schema_and_data\")");
    	}
    	
    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_schema_and_data_key37251); if (state.failed) return ;

    	
    	}
    }
    catch (RecognitionException e) 
    {
      ReportError(e);
      Recover(input, e);
    }
    finally 
    {
    	TraceOut("schema_and_data_key", 609);
    	LeaveRule("schema_and_data_key", 609);
    	
    }
    return ;
  }
  // $ANTLR end "schema_and_data_key"

  // $ANTLR start "schema_only_key"
  [GrammarRule("schema_only_key")]
  
  private   void schema_only_key() // throws RecognitionException [1]
  {   
    EnterRule("schema_only_key", 610);
    TraceIn("schema_only_key", 610);
    try 
    	{
    	
    	{
    	// schema_only is tested by whole text, so schema_and_data fails this check, and
    	// schema_only fails the one in schema_and_data_key.
    	if ( !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "schema_only") ) 
    	{
    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	    throw new FailedPredicateException(input, "schema_only_key", "input.LT(1).getText().equalsIgnoreCase(\"schema_only\")");
    	}
    	
    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_schema_only_key37261); if (state.failed) return ;

    	
    	}
    }
    catch (RecognitionException e) 
    {
      ReportError(e);
      Recover(input, e);
    }
    finally 
    {
    	TraceOut("schema_only_key", 610);
    	LeaveRule("schema_only_key", 610);
    	
    }
    return ;
  }
  // $ANTLR end "schema_only_key"

  // $ANTLR start "textimage_on_key"
  [GrammarRule("textimage_on_key")]
  
  private   void textimage_on_key() // throws RecognitionException [1]
  {   
    EnterRule("textimage_on_key", 611);
    TraceIn("textimage_on_key", 611);
    try 
    	{
    	
    	{
    	// textimage_on must arrive as a single identifier token. The check reads LT(1) without
    	// consuming it, so on failure the input is left unchanged.
    	if ( !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "textimage_on") ) 
    	{
    	    if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	    throw new FailedPredicateException(input, "textimage_on_key", "input.LT(1).getText().equalsIgnoreCase(\"textimage_on\")");
    	}
    	
    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_textimage_on_key37271); if (state.failed) return ;

    	
    	}
    }
    catch (RecognitionException e) 
    {
      ReportError(e);
      Recover(input, e);
    }
    finally 
    {
    	TraceOut("textimage_on_key", 611);
    	// Closes rule number 611 with the same name and number passed on entry.
    	LeaveRule("textimage_on_key", 611);
    	
    }
    return ;
  }
  // $ANTLR end "textimage_on_key"
}
}
