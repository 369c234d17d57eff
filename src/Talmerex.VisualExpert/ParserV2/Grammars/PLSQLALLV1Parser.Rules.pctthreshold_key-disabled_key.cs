/*
 * Recognizes thirty PL/SQL words that are not lexed as reserved tokens. Each is its own parser
 * rule that accepts one REGULAR_ID token only when that token's text equals a fixed word. Every
 * rule looks at the next token, tests its text with a semantic predicate, and then consumes it
 * with Match against that rule's own follow set. Failure is handled in one of two ways: while
 * backtracking, the rule sets state.failed and returns; otherwise the error is reported and
 * recovered inside the rule, so the caller sees a normal return. Every rule wraps its work in
 * EnterRule and LeaveRule calls that share one name and one number, and the rules share only the
 * inherited input stream and state object.
 */
#pragma warning disable 168, 219, 419
#pragma warning disable 162

using System.Collections.Generic;
using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;
using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using Antlr.Runtime;


using System;


public partial class PLSQLALLV1Parser : BaseParser
{
	#region Rules
	// $ANTLR start "pctthreshold_key"
	[GrammarRule("pctthreshold_key")]
	private void pctthreshold_key ()
	{
		// The name and the number 1136 passed here must be the same pair that LeaveRule receives
		// in the finally block below. The rules in this group use consecutive numbers from 1136 to
		// 1165, so a new rule or a renamed rule has to change both calls together.
		EnterRule("pctthreshold_key", 1136);
		// The outer try exists only for its finally. The inner try handles recognition errors, so
		// LeaveRule still runs after an error has been reported and recovered, and also when an
		// early return happens during backtracking.
		try 
    	{
    	try 
    	{
    	    // LT(1) looks at the next token without consuming it. If the predicate rejects the
    	    // token, the stream stays where it was, and the caller can try another alternative
    	    // from the same position.
    	    if (!(( input.LT(1).getText().equalsIgnoreCase("pctthreshold") )))
    	    {
    	        // When state.backtracking is above zero, the parser is only testing whether this
    	        // path could match. The rule therefore sets state.failed and returns without
    	        // throwing or reporting, and the speculating caller reads the flag and moves on to
    	        // its next choice.
    	        if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	        // FailedPredicateException is a RecognitionException in the ANTLR 3 runtime. The
    	        // throw is caught by the catch in this same method, so outside backtracking a
    	        // wrong word is reported and recovered here and does not travel up the call stack.
    	        throw new FailedPredicateException(input, "pctthreshold_key", "input.LT(1).getText().equalsIgnoreCase(\"pctthreshold\")");
    	    }
    	    // The predicate checks only the text. Match then checks that the token type is
    	    // REGULAR_ID and consumes the token, using this rule's own follow set for error
    	    // handling. The state.failed test after Match covers a type mismatch that happens
    	    // while backtracking.
    	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_pctthreshold_key66625); if (state.failed) return ;
    	}
		catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	}
    	finally 
    	{
    	        // This block runs on every way out of the method: a normal match, an early return
    	        // from a backtracking failure, and a recovered error.
    	        LeaveRule("pctthreshold_key", 1136);
        }
        return ;
    }
    // $ANTLR end "pctthreshold_key"

	// $ANTLR start "mapping_key"
	[GrammarRule("mapping_key")]
	private void mapping_key ()
	{
		EnterRule("mapping_key", 1137);
		try 
    	{
    	try 
    	{
    	    // The predicate compares the whole token text, not a prefix. For example, a token with
    	    // the text nomapping fails this rule, because nomapping is not equal to mapping, even
    	    // though it contains it.
    	    if (!(( input.LT(1).getText().equalsIgnoreCase("mapping") )))
    	    {
    	        if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	        throw new FailedPredicateException(input, "mapping_key", "input.LT(1).getText().equalsIgnoreCase(\"mapping\")");
    	    }
    	    // If Match fails while backtracking, it sets state.failed instead of throwing. The
    	    // return right after it stops the rule before any later step could read input that
    	    // does not match.
    	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_mapping_key66635); if (state.failed) return ;
    	}
		catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	}
    	finally 
    	{
    	        LeaveRule("mapping_key", 1137);
        }
        return ;
    }
    // $ANTLR end "mapping_key"

	// $ANTLR start "nomapping_key"
	[GrammarRule("nomapping_key")]
	private void nomapping_key ()
	{
		EnterRule("nomapping_key", 1138);
		try 
    	{
    	try 
    	{
    	    // Here the reverse case applies: a token with the text mapping fails this predicate.
    	    // That lets a caller tell the two words apart by trying nomapping_key and mapping_key
    	    // as separate choices.
    	    if (!(( input.LT(1).getText().equalsIgnoreCase("nomapping") )))
    	    {
    	        if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	        throw new FailedPredicateException(input, "nomapping_key", "input.LT(1).getText().equalsIgnoreCase(\"nomapping\")");
    	    }
    	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_nomapping_key66645); if (state.failed) return ;
    	}
		catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	}
    	finally 
    	{
    	        LeaveRule("nomapping_key", 1138);
        }
        return ;
    }
    // $ANTLR end "nomapping_key"

	// $ANTLR start "location_key"
	[GrammarRule("location_key")]
	private void location_key ()
	{
		EnterRule("location_key", 1139);
		try 
    	{
    	try 
    	{
    	    // The predicate has to run before Match, because Match consumes the token. If the
    	    // order were swapped, a wrong word would already be consumed when the predicate
    	    // rejected it.
    	    if (!(( input.LT(1).getText().equalsIgnoreCase("location") )))
    	    {
    	        if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	        throw new FailedPredicateException(input, "location_key", "input.LT(1).getText().equalsIgnoreCase(\"location\")");
    	    }
    	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_location_key66655); if (state.failed) return ;
    	}
		catch (RecognitionException re) 
    	{
    	    // After recovery, the exception is not rethrown. location_key returns normally and
    	    // leaves no value behind, so a caller can detect trouble only through what ReportError
    	    // recorded.
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	}
    	finally 
    	{
    	        LeaveRule("location_key", 1139);
        }
        return ;
    }
    // $ANTLR end "location_key"

	// $ANTLR start "creation_key"
	[GrammarRule("creation_key")]
	private void creation_key ()
	{
		// The number 1140 continues the sequence from creation_key's neighbours. The same value
		// appears again in LeaveRule further down.
		EnterRule("creation_key", 1140);
		try 
    	{
    	try 
    	{
    	    if (!(( input.LT(1).getText().equalsIgnoreCase("creation") )))
    	    {
    	        if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	        throw new FailedPredicateException(input, "creation_key", "input.LT(1).getText().equalsIgnoreCase(\"creation\")");
    	    }
    	    // Each rule has its own follow-set field, named after the rule. That field is what
    	    // Match uses when this particular REGULAR_ID is missing.
    	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_creation_key66665); if (state.failed) return ;
    	}
		catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	}
    	finally 
    	{
    	        LeaveRule("creation_key", 1140);
        }
        return ;
    }
    // $ANTLR end "creation_key"

	// $ANTLR start "rowdependencies_key"
	[GrammarRule("rowdependencies_key")]
	private void rowdependencies_key ()
	{
		EnterRule("rowdependencies_key", 1141);
		try 
    	{
    	try 
    	{
    	    // The test is for exact equality. norowdependencies does not pass here, and
    	    // rowdependencies does not pass in the next rule, so these two opposing words can
    	    // never be confused with each other.
    	    if (!(( input.LT(1).getText().equalsIgnoreCase("rowdependencies") )))
    	    {
    	        if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	        throw new FailedPredicateException(input, "rowdependencies_key", "input.LT(1).getText().equalsIgnoreCase(\"rowdependencies\")");
    	    }
    	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_rowdependencies_key66675); if (state.failed) return ;
    	}
		catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	}
    	finally 
    	{
    	        LeaveRule("rowdependencies_key", 1141);
        }
        return ;
    }
    // $ANTLR end "rowdependencies_key"

	// $ANTLR start "norowdependencies_key"
	[GrammarRule("norowdependencies_key")]
	private void norowdependencies_key ()
	{
		EnterRule("norowdependencies_key", 1142);
		try 
    	{
    	try 
    	{
    	    // This predicate accepts only the full text norowdependencies. A token whose text is
    	    // just rowdependencies fails it and is left unconsumed.
    	    if (!(( input.LT(1).getText().equalsIgnoreCase("norowdependencies") )))
    	    {
    	        if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	        throw new FailedPredicateException(input, "norowdependencies_key", "input.LT(1).getText().equalsIgnoreCase(\"norowdependencies\")");
    	    }
    	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_norowdependencies_key66685); if (state.failed) return ;
    	}
		catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	}
    	finally 
    	{
    	        LeaveRule("norowdependencies_key", 1142);
        }
        return ;
    }
    // $ANTLR end "norowdependencies_key"

	// $ANTLR start "relational_key"
	[GrammarRule("relational_key")]
	private void relational_key ()
	{
		EnterRule("relational_key", 1143);
		// The outer try has no catch clause. It only guarantees that LeaveRule runs, including
		// when an exception other than a RecognitionException leaves the inner block.
		try 
    	{
    	try 
    	{
    	    if (!(( input.LT(1).getText().equalsIgnoreCase("relational") )))
    	    {
    	        // During backtracking this return comes before the throw, so ReportError is never
    	        // reached. A speculative attempt that fails produces no error message.
    	        if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	        throw new FailedPredicateException(input, "relational_key", "input.LT(1).getText().equalsIgnoreCase(\"relational\")");
    	    }
    	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_relational_key66695); if (state.failed) return ;
    	}
		catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	}
    	finally 
    	{
    	        LeaveRule("relational_key", 1143);
        }
        return ;
    }
    // $ANTLR end "relational_key"

	// $ANTLR start "binary_key"
	[GrammarRule("binary_key")]
	private void binary_key ()
	{
		// binary_key has the same structure as every other rule in this group; only the word, the
		// rule number and the follow-set field are different.
		EnterRule("binary_key", 1144);
		try 
    	{
    	try 
    	{
    	    if (!(( input.LT(1).getText().equalsIgnoreCase("binary") )))
    	    {
    	        if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	        throw new FailedPredicateException(input, "binary_key", "input.LT(1).getText().equalsIgnoreCase(\"binary\")");
    	    }
    	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_binary_key66705); if (state.failed) return ;
    	}
		catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	}
    	finally 
    	{
    	        LeaveRule("binary_key", 1144);
        }
        return ;
    }
    // $ANTLR end "binary_key"

	// $ANTLR start "varrays_key"
	[GrammarRule("varrays_key")]
	private void varrays_key ()
	{
		EnterRule("varrays_key", 1145);
		try 
    	{
    	try 
    	{
    	    if (!(( input.LT(1).getText().equalsIgnoreCase("varrays") )))
    	    {
    	        if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	        throw new FailedPredicateException(input, "varrays_key", "input.LT(1).getText().equalsIgnoreCase(\"varrays\")");
    	    }
    	    // There are two separate checks. A token whose text passes the predicate but whose
    	    // type is not REGULAR_ID still fails at this Match call. That failure comes from
    	    // Match, not from the predicate.
    	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_varrays_key66715); if (state.failed) return ;
    	}
		catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	}
    	finally 
    	{
    	        LeaveRule("varrays_key", 1145);
        }
        return ;
    }
    // $ANTLR end "varrays_key"

	// $ANTLR start "lobs_key"
	[GrammarRule("lobs_key")]
	private void lobs_key ()
	{
		EnterRule("lobs_key", 1146);
		try 
    	{
    	try 
    	{
    	    if (!(( input.LT(1).getText().equalsIgnoreCase("lobs") )))
    	    {
    	        if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	        throw new FailedPredicateException(input, "lobs_key", "input.LT(1).getText().equalsIgnoreCase(\"lobs\")");
    	    }
    	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_lobs_key66725); if (state.failed) return ;
    	}
		catch (RecognitionException re) 
    	{
    	    // ReportError is called before Recover so that the message describes the token that
    	    // caused the failure, before recovery moves the stream on.
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	}
    	finally 
    	{
    	        LeaveRule("lobs_key", 1146);
        }
        return ;
    }
    // $ANTLR end "lobs_key"

	// $ANTLR start "chunk_key"
	[GrammarRule("chunk_key")]
	private void chunk_key ()
	{
		EnterRule("chunk_key", 1147);
		try 
    	{
    	try 
    	{
    	    if (!(( input.LT(1).getText().equalsIgnoreCase("chunk") )))
    	    {
    	        if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	        // The third argument is the text of the predicate, written out as a string. The
    	        // exception carries it as a description of which check failed.
    	        throw new FailedPredicateException(input, "chunk_key", "input.LT(1).getText().equalsIgnoreCase(\"chunk\")");
    	    }
    	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_chunk_key66736); if (state.failed) return ;
    	}
		catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	}
    	finally 
    	{
    	        LeaveRule("chunk_key", 1147);
        }
        return ;
    }
    // $ANTLR end "chunk_key"

	// $ANTLR start "pctversion_key"
	[GrammarRule("pctversion_key")]
	private void pctversion_key ()
	{
		EnterRule("pctversion_key", 1148);
		try 
    	{
    	try 
    	{
    	    // The predicate reads only the first token of lookahead. The whole keyword must
    	    // therefore arrive as one token, and the rule makes no attempt to join pieces
    	    // together.
    	    if (!(( input.LT(1).getText().equalsIgnoreCase("pctversion") )))
    	    {
    	        if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	        throw new FailedPredicateException(input, "pctversion_key", "input.LT(1).getText().equalsIgnoreCase(\"pctversion\")");
    	    }
    	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_pctversion_key66747); if (state.failed) return ;
    	}
		catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	}
    	finally 
    	{
    	        LeaveRule("pctversion_key", 1148);
        }
        return ;
    }
    // $ANTLR end "pctversion_key"

	// $ANTLR start "freepools_key"
	[GrammarRule("freepools_key")]
	private void freepools_key ()
	{
		EnterRule("freepools_key", 1149);
		try 
    	{
    	try 
    	{
    	    if (!(( input.LT(1).getText().equalsIgnoreCase("freepools") )))
    	    {
    	        if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	        throw new FailedPredicateException(input, "freepools_key", "input.LT(1).getText().equalsIgnoreCase(\"freepools\")");
    	    }
    	    // Only one token is consumed. On success, the stream ends up one token past where it
    	    // started.
    	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_freepools_key66758); if (state.failed) return ;
    	}
		catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	}
    	finally 
    	{
    	        LeaveRule("freepools_key", 1149);
        }
        return ;
    }
    // $ANTLR end "freepools_key"

	// $ANTLR start "reads_key"
	[GrammarRule("reads_key")]
	private void reads_key ()
	{
		EnterRule("reads_key", 1150);
		try 
    	{
    	try 
    	{
    	    if (!(( input.LT(1).getText().equalsIgnoreCase("reads") )))
    	    {
    	        // The early return leaves the input position unchanged, because the predicate is
    	        // tested before anything has been consumed.
    	        if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	        throw new FailedPredicateException(input, "reads_key", "input.LT(1).getText().equalsIgnoreCase(\"reads\")");
    	    }
    	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_reads_key66769); if (state.failed) return ;
    	}
		catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	}
    	finally 
    	{
    	        LeaveRule("reads_key", 1150);
        }
        return ;
    }
    // $ANTLR end "reads_key"

	// $ANTLR start "decrypt_key"
	[GrammarRule("decrypt_key")]
	private void decrypt_key ()
	{
		EnterRule("decrypt_key", 1151);
		try 
    	{
    	try 
    	{
    	    // A token with the text decrypted or decrypting fails this rule, because the whole
    	    // text must equal decrypt.
    	    if (!(( input.LT(1).getText().equalsIgnoreCase("decrypt") )))
    	    {
    	        if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	        throw new FailedPredicateException(input, "decrypt_key", "input.LT(1).getText().equalsIgnoreCase(\"decrypt\")");
    	    }
    	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_decrypt_key66779); if (state.failed) return ;
    	}
		catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	}
    	finally 
    	{
    	        LeaveRule("decrypt_key", 1151);
        }
        return ;
    }
    // $ANTLR end "decrypt_key"

	// $ANTLR start "salt_key"
	[GrammarRule("salt_key")]
	private void salt_key ()
	{
		EnterRule("salt_key", 1152);
		try 
    	{
    	try 
    	{
    	    if (!(( input.LT(1).getText().equalsIgnoreCase("salt") )))
    	    {
    	        if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	        throw new FailedPredicateException(input, "salt_key", "input.LT(1).getText().equalsIgnoreCase(\"salt\")");
    	    }
    	    // Only the word salt is accepted here. Whatever follows it in the input is left to the
    	    // rule that called salt_key.
    	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_salt_key66789); if (state.failed) return ;
    	}
		catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	}
    	finally 
    	{
    	        LeaveRule("salt_key", 1152);
        }
        return ;
    }
    // $ANTLR end "salt_key"

	// $ANTLR start "retention_key"
	[GrammarRule("retention_key")]
	private void retention_key ()
	{
		EnterRule("retention_key", 1153);
		try 
    	{
    	try 
    	{
    	    if (!(( input.LT(1).getText().equalsIgnoreCase("retention") )))
    	    {
    	        if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	        throw new FailedPredicateException(input, "retention_key", "input.LT(1).getText().equalsIgnoreCase(\"retention\")");
    	    }
    	    // Both the failure exception and the failure flag come from state inherited from the
    	    // base parser. This rule keeps no state of its own.
    	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_retention_key66799); if (state.failed) return ;
    	}
		catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	}
    	finally 
    	{
    	        LeaveRule("retention_key", 1153);
        }
        return ;
    }
    // $ANTLR end "retention_key"

	// $ANTLR start "deduplicate_key"
	[GrammarRule("deduplicate_key")]
	private void deduplicate_key ()
	{
		EnterRule("deduplicate_key", 1154);
		try 
    	{
    	try 
    	{
    	    // deduplicate is tested as a complete word. A longer token that begins with it does
    	    // not satisfy this predicate.
    	    if (!(( input.LT(1).getText().equalsIgnoreCase("deduplicate") )))
    	    {
    	        if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	        throw new FailedPredicateException(input, "deduplicate_key", "input.LT(1).getText().equalsIgnoreCase(\"deduplicate\")");
    	    }
    	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_deduplicate_key66809); if (state.failed) return ;
    	}
		catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	}
    	finally 
    	{
    	        LeaveRule("deduplicate_key", 1154);
        }
        return ;
    }
    // $ANTLR end "deduplicate_key"

	// $ANTLR start "keep_duplicates_key"
	[GrammarRule("keep_duplicates_key")]
	private void keep_duplicates_key ()
	{
		EnterRule("keep_duplicates_key", 1155);
		try 
    	{
    	try 
    	{
    	    // The predicate's literal contains an underscore, and it is compared with the text of
    	    // one token. The rule succeeds only if the input supplies keep_duplicates as a single
    	    // REGULAR_ID token. Separate tokens for keep and duplicates would fail at this check.
    	    if (!(( input.LT(1).getText().equalsIgnoreCase("keep_duplicates") )))
    	    {
    	        if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	        throw new FailedPredicateException(input, "keep_duplicates_key", "input.LT(1).getText().equalsIgnoreCase(\"keep_duplicates\")");
    	    }
    	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_keep_duplicates_key66819); if (state.failed) return ;
    	}
		catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	}
    	finally 
    	{
    	        LeaveRule("keep_duplicates_key", 1155);
        }
        return ;
    }
    // $ANTLR end "keep_duplicates_key"

	// $ANTLR start "medium_key"
	[GrammarRule("medium_key")]
	private void medium_key ()
	{
		EnterRule("medium_key", 1156);
		try 
    	{
    	try 
    	{
    	    // medium_key behaves the same as the other rules: the first check decides which word
    	    // is accepted, and the Match call that follows decides which token type is accepted.
    	    if (!(( input.LT(1).getText().equalsIgnoreCase("medium") )))
    	    {
    	        if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	        throw new FailedPredicateException(input, "medium_key", "input.LT(1).getText().equalsIgnoreCase(\"medium\")");
    	    }
    	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_medium_key66829); if (state.failed) return ;
    	}
		catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	}
    	finally 
    	{
    	        LeaveRule("medium_key", 1156);
        }
        return ;
    }
    // $ANTLR end "medium_key"

	// $ANTLR start "column_value_key"
	[GrammarRule("column_value_key")]
	private void column_value_key ()
	{
		EnterRule("column_value_key", 1157);
		try 
    	{
    	try 
    	{
    	    // As with keep_duplicates, the underscore is part of the word being compared.
    	    // column_value has to be the full text of the single next token.
    	    if (!(( input.LT(1).getText().equalsIgnoreCase("column_value") )))
    	    {
    	        if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	        throw new FailedPredicateException(input, "column_value_key", "input.LT(1).getText().equalsIgnoreCase(\"column_value\")");
    	    }
    	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_column_value_key66839); if (state.failed) return ;
    	}
		catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	}
    	finally 
    	{
    	        LeaveRule("column_value_key", 1157);
        }
        return ;
    }
    // $ANTLR end "column_value_key"

	// $ANTLR start "locator_key"
	[GrammarRule("locator_key")]
	private void locator_key ()
	{
		EnterRule("locator_key", 1158);
		try 
    	{
    	try 
    	{
    	    if (!(( input.LT(1).getText().equalsIgnoreCase("locator") )))
    	    {
    	        if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	        throw new FailedPredicateException(input, "locator_key", "input.LT(1).getText().equalsIgnoreCase(\"locator\")");
    	    }
    	    // If Match fails here outside backtracking, it throws a RecognitionException. The
    	    // catch below handles it in the same way as a failed predicate.
    	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_locator_key66849); if (state.failed) return ;
    	}
		catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	}
    	finally 
    	{
    	        LeaveRule("locator_key", 1158);
        }
        return ;
    }
    // $ANTLR end "locator_key"

	// $ANTLR start "movement_key"
	[GrammarRule("movement_key")]
	private void movement_key ()
	{
		EnterRule("movement_key", 1159);
		try 
    	{
    	try 
    	{
    	    // A token that is not the word movement causes no consumption at all. The caller can
    	    // then try a different alternative at the same token.
    	    if (!(( input.LT(1).getText().equalsIgnoreCase("movement") )))
    	    {
    	        if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	        throw new FailedPredicateException(input, "movement_key", "input.LT(1).getText().equalsIgnoreCase(\"movement\")");
    	    }
    	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_movement_key66859); if (state.failed) return ;
    	}
		catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	}
    	finally 
    	{
    	        LeaveRule("movement_key", 1159);
        }
        return ;
    }
    // $ANTLR end "movement_key"

	// $ANTLR start "list_key"
	[GrammarRule("list_key")]
	private void list_key ()
	{
		EnterRule("list_key", 1160);
		try 
    	{
    	try 
    	{
    	    // The exact-equality rule also applies to short words like list. A token with the text
    	    // lists, for example, fails this predicate.
    	    if (!(( input.LT(1).getText().equalsIgnoreCase("list") )))
    	    {
    	        if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	        throw new FailedPredicateException(input, "list_key", "input.LT(1).getText().equalsIgnoreCase(\"list\")");
    	    }
    	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_list_key66869); if (state.failed) return ;
    	}
		catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	}
    	finally 
    	{
    	        LeaveRule("list_key", 1160);
        }
        return ;
    }
    // $ANTLR end "list_key"

	// $ANTLR start "template_key"
	[GrammarRule("template_key")]
	private void template_key ()
	{
		EnterRule("template_key", 1161);
		try 
    	{
    	try 
    	{
    	    if (!(( input.LT(1).getText().equalsIgnoreCase("template") )))
    	    {
    	        if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	        throw new FailedPredicateException(input, "template_key", "input.LT(1).getText().equalsIgnoreCase(\"template\")");
    	    }
    	    // template_key's follow-set field is used only by this Match call. Renaming the rule
    	    // would mean renaming that field as well.
    	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_template_key66879); if (state.failed) return ;
    	}
		catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	}
    	finally 
    	{
    	        LeaveRule("template_key", 1161);
        }
        return ;
    }
    // $ANTLR end "template_key"

	// $ANTLR start "subpartitions_key"
	[GrammarRule("subpartitions_key")]
	private void subpartitions_key ()
	{
		EnterRule("subpartitions_key", 1162);
		try 
    	{
    	try 
    	{
    	    // The plural form is the one tested. A token with the text subpartition, without the
    	    // final s, fails this rule.
    	    if (!(( input.LT(1).getText().equalsIgnoreCase("subpartitions") )))
    	    {
    	        if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	        throw new FailedPredicateException(input, "subpartitions_key", "input.LT(1).getText().equalsIgnoreCase(\"subpartitions\")");
    	    }
    	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_subpartitions_key66889); if (state.failed) return ;
    	}
		catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	}
    	finally 
    	{
    	        LeaveRule("subpartitions_key", 1162);
        }
        return ;
    }
    // $ANTLR end "subpartitions_key"

	// $ANTLR start "encryption_key"
	[GrammarRule("encryption_key")]
	private void encryption_key ()
	{
		EnterRule("encryption_key", 1163);
		try 
    	{
    	try 
    	{
    	    if (!(( input.LT(1).getText().equalsIgnoreCase("encryption") )))
    	    {
    	        if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	        throw new FailedPredicateException(input, "encryption_key", "input.LT(1).getText().equalsIgnoreCase(\"encryption\")");
    	    }
    	    // The rule number 1163 is written twice in this method, once here through EnterRule
    	    // and once in LeaveRule. The two must stay in step.
    	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_encryption_key66899); if (state.failed) return ;
    	}
		catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	}
    	finally 
    	{
    	        LeaveRule("encryption_key", 1163);
        }
        return ;
    }
    // $ANTLR end "encryption_key"

	// $ANTLR start "enabled_key"
	[GrammarRule("enabled_key")]
	private void enabled_key ()
	{
		EnterRule("enabled_key", 1164);
		try 
    	{
    	try 
    	{
    	    // enabled_key and disabled_key each accept exactly one of the two words. When they are
    	    // tried as alternatives, a token can satisfy at most one of them.
    	    if (!(( input.LT(1).getText().equalsIgnoreCase("enabled") )))
    	    {
    	        if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	        throw new FailedPredicateException(input, "enabled_key", "input.LT(1).getText().equalsIgnoreCase(\"enabled\")");
    	    }
    	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_enabled_key66910); if (state.failed) return ;
    	}
		catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	}
    	finally 
    	{
    	        LeaveRule("enabled_key", 1164);
        }
        return ;
    }
    // $ANTLR end "enabled_key"

	// $ANTLR start "disabled_key"
	[GrammarRule("disabled_key")]
	private void disabled_key ()
	{
		EnterRule("disabled_key", 1165);
		try 
    	{
    	try 
    	{
    	    // A token with the text enabled fails this predicate and is left in place, so the
    	    // caller can try enabled_key next.
    	    if (!(( input.LT(1).getText().equalsIgnoreCase("disabled") )))
    	    {
    	        if ( state.backtracking > 0 ) { state.failed = true; return ; }
    	        throw new FailedPredicateException(input, "disabled_key", "input.LT(1).getText().equalsIgnoreCase(\"disabled\")");
    	    }
    	    Match(input,REGULAR_ID,Follow._REGULAR_ID_in_disabled_key66921); if (state.failed) return ;
    	}
		catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	}
    	finally 
    	{
    	        LeaveRule("disabled_key", 1165);
        }
        // The method returns nothing. Success can be seen only as one consumed token and
        // state.failed still false.
        return ;
    }
    // $ANTLR end "disabled_key"
	#endregion Rules
}
}
