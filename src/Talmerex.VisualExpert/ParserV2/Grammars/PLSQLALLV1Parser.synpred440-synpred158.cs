/*
 * Holds the speculative-match fragments and one rule of the PL/SQL parser, built on the
 * Antlr.Runtime backtracking model. Each synpred fragment tries to match a short token sequence or
 * sub-rule. While state.backtracking is above zero, a mismatch sets state.failed and returns
 * instead of throwing. EvaluatePredicate runs any such fragment inside a mark/rewind pair, so the
 * token stream is left where it was and only a yes/no answer comes back. The fragments return
 * nothing, so their result is read only through state.failed, which EvaluatePredicate captures and
 * then clears. opaquetype_tail checks fixed lookahead to commit to its single path, then probes
 * the synpred158 fragment to decide whether the optional store clause follows.
 */
using System;
using Antlr.Runtime;
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class PLSQLALLV1Parser : BaseParser
{
	// $ANTLR start "synpred440_PLSQLALLV1"
	public void synpred440_PLSQLALLV1_fragment() {
	    // Matches either char_key or byte_key, and makes the choice by inspecting tokens before
	    // any of them is consumed.
	    EnterRule("synpred440_PLSQLALLV1", 2409);
	    try
	    {
	    	int alt2 = 2;
	    	try
	    	{
	    	    int LA2_0 = input.LA(1);
	    	    // Both words arrive as REGULAR_ID tokens, so the token type alone cannot tell them
	    	    // apart, and the text of LT(1) is compared as well; any other first token falls to
	    	    // the outer else branch.
	    	    if ((LA2_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "char") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "byte"))))
	    	    {
	    	        int LA2_1 = input.LA(2);
	    	        // The choice is made on the text of the first token, not the second; for input
	    	        // 'byte' this test fails and the next one sets alt2 to 2.
	    	        if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "char")))
	    	        {
	    	            alt2 = 1;
	    	        }
	    	        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "byte")))
	    	        {
	    	            alt2 = 2;
	    	        }
	    	        else 
	    	        {
	    	            // When speculating, a dead end is reported through state.failed and an
	    	            // early return, which EvaluatePredicate turns into false; outside
	    	            // backtracking the exception carries the decision and state numbers for
	    	            // the error report.
	    	            if (state.backtracking > 0) {state.failed = true; return ;}
	    	            NoViableAltException nvae_d2s1 =
	    	                new NoViableAltException("", 2289, 1, input);

	    	            throw nvae_d2s1;
	    	        }
	    	    }
	    	    else 
	    	    {
	    	        // Reached when LA(1) is not a REGULAR_ID spelled char or byte, for example any
	    	        // reserved keyword or literal.
	    	        if (state.backtracking > 0) {state.failed = true; return ;}
	    	        NoViableAltException nvae_d2s0 =
	    	            new NoViableAltException("", 2289, 0, input);

	    	        throw nvae_d2s0;
	    	    }
	   		}
	   		finally 
	   		{
	   		}
	    	// Each sub-rule call is bracketed by PushFollow/PopFollow, so its follow set is
	    	// present only while that call runs; state.failed is checked right after it, so a
	    	// speculative failure stops the fragment at once.
	    	switch (alt2) 
	    	{
	    	    case 1 :
	    	        {
	    	        	PushFollow(Follow._char_key_in_synpred440_PLSQLALLV161151);
	    	        	char_key();
	    	        	PopFollow();
	    	        	if (state.failed) return ;

	    	        }
	    	        break;
	    	    case 2 :
	    	        {
	    	        	PushFollow(Follow._byte_key_in_synpred440_PLSQLALLV161155);
	    	        	byte_key();
	    	        	PopFollow();
	    	        	if (state.failed) return ;

	    	        }
	    	        break;

	    	}

	    }
	    finally
	    {
	        // LeaveRule sits in finally so that every EnterRule is matched on all exits, including
	        // the early returns taken when state.failed is set.
	        LeaveRule("synpred440_PLSQLALLV1", 2409);
	    }

	}
	// $ANTLR end "synpred440_PLSQLALLV1"

	// $ANTLR start "synpred441_PLSQLALLV1"
	public void synpred441_PLSQLALLV1_fragment() {
	    // Accepts either a single token of type 8 or an expression, and chooses the path from
	    // LA(1) alone.
	    EnterRule("synpred441_PLSQLALLV1", 2410);
	    try
	    {
	    	int alt3 = 2;
	    	try
	    	{
	    	    int LA3_0 = input.LA(1);
	    	    if ((LA3_0 == 8))
	    	    {
	    	        alt3 = 1;
	    	    }
	    	    else if ((LA3_0 == 6 || LA3_0 == 12 || LA3_0 == 16 || LA3_0 == 18 || LA3_0 == 20 || LA3_0 == 24 || LA3_0 == 33 || LA3_0 == 45 || LA3_0 == LEFT_PAREN || LA3_0 == 55 || LA3_0 == 59 || LA3_0 == 67 || (LA3_0 >= PLSQL_NON_RESERVED_PIVOT && LA3_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA3_0 == 79 || LA3_0 == 81 || LA3_0 == PLUS_SIGN || LA3_0 == 104 || LA3_0 == REGULAR_ID || LA3_0 == 135 || LA3_0 == 138 || LA3_0 == 144 || (LA3_0 >= SQL92_RESERVED_CURRENT && LA3_0 <= SQL92_RESERVED_DATE) || (LA3_0 >= SQL92_RESERVED_DEFAULT && LA3_0 <= SQL92_RESERVED_DELETE) || LA3_0 == SQL92_RESERVED_DISTINCT || (LA3_0 >= SQL92_RESERVED_END && LA3_0 <= SQL92_RESERVED_FETCH) || (LA3_0 >= SQL92_RESERVED_NOT && LA3_0 <= SQL92_RESERVED_NULL) || (LA3_0 >= SQL92_RESERVED_PRIOR && LA3_0 <= SQL92_RESERVED_PROCEDURE) || LA3_0 == 191 || LA3_0 == SQL92_RESERVED_TRUE || LA3_0 == 198 || LA3_0 == UNSIGNED_INTEGER))
	    	    {
	    	        // The listed types and ranges are the tokens accepted as the start of the
	    	        // expression path; a token outside both this set and type 8 fails the fragment
	    	        // before expression() is tried.
	    	        alt3 = 2;
	    	    }
	    	    else 
	    	    {
	    	        if (state.backtracking > 0) {state.failed = true; return ;}
	    	        NoViableAltException nvae_d3s0 =
	    	            new NoViableAltException("", 2290, 0, input);

	    	        throw nvae_d3s0;
	    	    }
	   		}
	   		finally 
	   		{
	   		}
	    	switch (alt3) 
	    	{
	    	    case 1 :
	    	        {
	    	        	// Match consumes the token only if its type agrees; on a mismatch during
	    	        	// backtracking it sets state.failed, which the check on the same line
	    	        	// turns into a return.
	    	        	Match(input,8,Follow._ASTERISK_in_synpred441_PLSQLALLV161184); if (state.failed) return ;

	    	        }
	    	        break;
	    	    case 2 :
	    	        {
	    	        	PushFollow(Follow._expression_in_synpred441_PLSQLALLV161188);
	    	        	expression();
	    	        	PopFollow();
	    	        	if (state.failed) return ;

	    	        }
	    	        break;

	    	}

	    }
	    finally
	    {
	        LeaveRule("synpred441_PLSQLALLV1", 2410);
	    }

	}
	// $ANTLR end "synpred441_PLSQLALLV1"

	// $ANTLR start "synpred442_PLSQLALLV1"
	public void synpred442_PLSQLALLV1_fragment() {
	    // Succeeds only if a complete ansi_datatypes sub-rule can be parsed at the current
	    // position.
	    EnterRule("synpred442_PLSQLALLV1", 2411);
	    try
	    {
	    	{
	    		PushFollow(Follow._ansi_datatypes_in_synpred442_PLSQLALLV161874);
	    		ansi_datatypes();
	    		PopFollow();
	    		if (state.failed) return ;

	    	}

	    }
	    finally
	    {
	        LeaveRule("synpred442_PLSQLALLV1", 2411);
	    }

	}
	// $ANTLR end "synpred442_PLSQLALLV1"

	// $ANTLR start "synpred443_PLSQLALLV1"
	public void synpred443_PLSQLALLV1_fragment() {
	    EnterRule("synpred443_PLSQLALLV1", 2412);
	    try
	    {
	    	{
	    		// This is a one-token check: the fragment succeeds exactly when the next token is
	    		// LEFT_PAREN, so probing it acts like a plain lookahead test.
	    		Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_synpred443_PLSQLALLV162179); if (state.failed) return ;

	    	}

	    }
	    finally
	    {
	        LeaveRule("synpred443_PLSQLALLV1", 2412);
	    }

	}
	// $ANTLR end "synpred443_PLSQLALLV1"

	// $ANTLR start "synpred444_PLSQLALLV1"
	public void synpred444_PLSQLALLV1_fragment() {
	    EnterRule("synpred444_PLSQLALLV1", 2413);
	    try
	    {
	    	{
	    		Match(input,LEFT_BRACKET,Follow._LEFT_BRACKET_in_synpred444_PLSQLALLV162220); if (state.failed) return ;

	    	}

	    }
	    finally
	    {
	        LeaveRule("synpred444_PLSQLALLV1", 2413);
	    }

	}
	// $ANTLR end "synpred444_PLSQLALLV1"

	// $ANTLR start "synpred445_PLSQLALLV1"
	public void synpred445_PLSQLALLV1_fragment() {
	    EnterRule("synpred445_PLSQLALLV1", 2414);
	    try
	    {
	    	{
	    		// The two steps run in order and stop at the first failure, so a PERIOD followed
	    		// by input that bindvariable_identifier cannot parse fails the whole fragment.
	    		Match(input,PERIOD,Follow._PERIOD_in_synpred445_PLSQLALLV162252); if (state.failed) return ;
	    		PushFollow(Follow._bindvariable_identifier_in_synpred445_PLSQLALLV162254);
	    		bindvariable_identifier();
	    		PopFollow();
	    		if (state.failed) return ;

	    	}

	    }
	    finally
	    {
	        LeaveRule("synpred445_PLSQLALLV1", 2414);
	    }

	}
	// $ANTLR end "synpred445_PLSQLALLV1"

	// $ANTLR start "synpred446_PLSQLALLV1"
	public void synpred446_PLSQLALLV1_fragment() {
	    EnterRule("synpred446_PLSQLALLV1", 2415);
	    try
	    {
	    	{
	    		Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_synpred446_PLSQLALLV162275); if (state.failed) return ;

	    	}

	    }
	    finally
	    {
	        LeaveRule("synpred446_PLSQLALLV1", 2415);
	    }

	}
	// $ANTLR end "synpred446_PLSQLALLV1"

	// $ANTLR start "synpred447_PLSQLALLV1"
	public void synpred447_PLSQLALLV1_fragment() {
	    EnterRule("synpred447_PLSQLALLV1", 2416);
	    try
	    {
	    	{
	    		Match(input,LEFT_BRACKET,Follow._LEFT_BRACKET_in_synpred447_PLSQLALLV162316); if (state.failed) return ;

	    	}

	    }
	    finally
	    {
	        LeaveRule("synpred447_PLSQLALLV1", 2416);
	    }

	}
	// $ANTLR end "synpred447_PLSQLALLV1"

	// $ANTLR start "synpred448_PLSQLALLV1"
	public void synpred448_PLSQLALLV1_fragment() {
	    EnterRule("synpred448_PLSQLALLV1", 2417);
	    try
	    {
	    	{
	    		Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_synpred448_PLSQLALLV162562); if (state.failed) return ;

	    	}

	    }
	    finally
	    {
	        LeaveRule("synpred448_PLSQLALLV1", 2417);
	    }

	}
	// $ANTLR end "synpred448_PLSQLALLV1"

	// $ANTLR start "synpred449_PLSQLALLV1"
	public void synpred449_PLSQLALLV1_fragment() {
	    EnterRule("synpred449_PLSQLALLV1", 2418);
	    try
	    {
	    	{
	    		// Requires LEFT_PAREN, PLUS_SIGN and RIGHT_PAREN in this exact order; a LEFT_PAREN
	    		// followed by any other token fails at the second Match, and the rewind in
	    		// EvaluatePredicate undoes the parenthesis already consumed.
	    		Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_synpred449_PLSQLALLV162568); if (state.failed) return ;
	    		Match(input,PLUS_SIGN,Follow._PLUS_SIGN_in_synpred449_PLSQLALLV162570); if (state.failed) return ;
	    		Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_synpred449_PLSQLALLV162572); if (state.failed) return ;

	    	}

	    }
	    finally
	    {
	        LeaveRule("synpred449_PLSQLALLV1", 2418);
	    }

	}
	// $ANTLR end "synpred449_PLSQLALLV1"

	// $ANTLR start "synpred450_PLSQLALLV1"
	public void synpred450_PLSQLALLV1_fragment() {
	    EnterRule("synpred450_PLSQLALLV1", 2419);
	    try
	    {
	    	{
	    		// Succeeds only for a PERIOD directly followed by an identifier that
	    		// id_expression_with_SQL_Reserved_Keywords accepts.
	    		Match(input,PERIOD,Follow._PERIOD_in_synpred450_PLSQLALLV162626); if (state.failed) return ;
	    		PushFollow(Follow._id_expression_with_SQL_Reserved_Keywords_in_synpred450_PLSQLALLV162628);
	    		id_expression_with_SQL_Reserved_Keywords();
	    		PopFollow();
	    		if (state.failed) return ;

	    	}

	    }
	    finally
	    {
	        LeaveRule("synpred450_PLSQLALLV1", 2419);
	    }

	}
	// $ANTLR end "synpred450_PLSQLALLV1"

	// $ANTLR start "synpred451_PLSQLALLV1"
	public void synpred451_PLSQLALLV1_fragment() {
	    EnterRule("synpred451_PLSQLALLV1", 2420);
	    try
	    {
	    	{
	    		Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_synpred451_PLSQLALLV162738); if (state.failed) return ;

	    	}

	    }
	    finally
	    {
	        LeaveRule("synpred451_PLSQLALLV1", 2420);
	    }

	}
	// $ANTLR end "synpred451_PLSQLALLV1"

	// $ANTLR start "synpred452_PLSQLALLV1"
	public void synpred452_PLSQLALLV1_fragment() {
	    EnterRule("synpred452_PLSQLALLV1", 2421);
	    try
	    {
	    	{
	    		// This is the same three-token sequence as synpred449, registered under its own
	    		// rule number.
	    		Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_synpred452_PLSQLALLV162744); if (state.failed) return ;
	    		Match(input,PLUS_SIGN,Follow._PLUS_SIGN_in_synpred452_PLSQLALLV162746); if (state.failed) return ;
	    		Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_synpred452_PLSQLALLV162748); if (state.failed) return ;

	    	}

	    }
	    finally
	    {
	        LeaveRule("synpred452_PLSQLALLV1", 2421);
	    }

	}
	// $ANTLR end "synpred452_PLSQLALLV1"

	// $ANTLR start "synpred453_PLSQLALLV1"
	public void synpred453_PLSQLALLV1_fragment() {
	    EnterRule("synpred453_PLSQLALLV1", 2422);
	    try
	    {
	    	{
	    		PushFollow(Follow._interval_key_in_synpred453_PLSQLALLV162979);
	    		interval_key();
	    		PopFollow();
	    		if (state.failed) return ;

	    	}

	    }
	    finally
	    {
	        LeaveRule("synpred453_PLSQLALLV1", 2422);
	    }

	}
	// $ANTLR end "synpred453_PLSQLALLV1"

	// $ANTLR start "synpred454_PLSQLALLV1"
	public void synpred454_PLSQLALLV1_fragment() {
	    EnterRule("synpred454_PLSQLALLV1", 2423);
	    try
	    {
	    	{
	    		Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_synpred454_PLSQLALLV163310); if (state.failed) return ;

	    	}

	    }
	    finally
	    {
	        LeaveRule("synpred454_PLSQLALLV1", 2423);
	    }

	}
	// $ANTLR end "synpred454_PLSQLALLV1"

	// $ANTLR start "synpred455_PLSQLALLV1"
	public void synpred455_PLSQLALLV1_fragment() {
	    EnterRule("synpred455_PLSQLALLV1", 2424);
	    try
	    {
	    	{
	    		PushFollow(Follow._to_key_in_synpred455_PLSQLALLV163390);
	    		to_key();
	    		PopFollow();
	    		if (state.failed) return ;

	    	}

	    }
	    finally
	    {
	        LeaveRule("synpred455_PLSQLALLV1", 2424);
	    }

	}
	// $ANTLR end "synpred455_PLSQLALLV1"

	// $ANTLR start "synpred456_PLSQLALLV1"
	public void synpred456_PLSQLALLV1_fragment() {
	    EnterRule("synpred456_PLSQLALLV1", 2425);
	    try
	    {
	    	{
	    		Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_synpred456_PLSQLALLV163415); if (state.failed) return ;

	    	}

	    }
	    finally
	    {
	        LeaveRule("synpred456_PLSQLALLV1", 2425);
	    }

	}
	// $ANTLR end "synpred456_PLSQLALLV1"

	// $ANTLR start "synpred457_PLSQLALLV1"
	public void synpred457_PLSQLALLV1_fragment() {
	    EnterRule("synpred457_PLSQLALLV1", 2426);
	    try
	    {
	    	{
	    		// Each inmemory fragment from here through synpred461 wraps exactly one predicate
	    		// sub-rule, so one clause kind can be probed without being committed to.
	    		PushFollow(Follow._inmemory_parameters_predicate_in_synpred457_PLSQLALLV163880);
	    		inmemory_parameters_predicate();
	    		PopFollow();
	    		if (state.failed) return ;

	    	}

	    }
	    finally
	    {
	        LeaveRule("synpred457_PLSQLALLV1", 2426);
	    }

	}
	// $ANTLR end "synpred457_PLSQLALLV1"

	// $ANTLR start "synpred458_PLSQLALLV1"
	public void synpred458_PLSQLALLV1_fragment() {
	    EnterRule("synpred458_PLSQLALLV1", 2427);
	    try
	    {
	    	{
	    		PushFollow(Follow._inmemory_memcompress_predicate_in_synpred458_PLSQLALLV163923);
	    		inmemory_memcompress_predicate();
	    		PopFollow();
	    		if (state.failed) return ;

	    	}

	    }
	    finally
	    {
	        LeaveRule("synpred458_PLSQLALLV1", 2427);
	    }

	}
	// $ANTLR end "synpred458_PLSQLALLV1"

	// $ANTLR start "synpred459_PLSQLALLV1"
	public void synpred459_PLSQLALLV1_fragment() {
	    EnterRule("synpred459_PLSQLALLV1", 2428);
	    try
	    {
	    	{
	    		PushFollow(Follow._inmemory_priority_predicate_in_synpred459_PLSQLALLV163935);
	    		inmemory_priority_predicate();
	    		PopFollow();
	    		if (state.failed) return ;

	    	}

	    }
	    finally
	    {
	        LeaveRule("synpred459_PLSQLALLV1", 2428);
	    }

	}
	// $ANTLR end "synpred459_PLSQLALLV1"

	// $ANTLR start "synpred460_PLSQLALLV1"
	public void synpred460_PLSQLALLV1_fragment() {
	    EnterRule("synpred460_PLSQLALLV1", 2429);
	    try
	    {
	    	{
	    		PushFollow(Follow._inmemory_distribute_predicate_in_synpred460_PLSQLALLV163947);
	    		inmemory_distribute_predicate();
	    		PopFollow();
	    		if (state.failed) return ;

	    	}

	    }
	    finally
	    {
	        LeaveRule("synpred460_PLSQLALLV1", 2429);
	    }

	}
	// $ANTLR end "synpred460_PLSQLALLV1"

	// $ANTLR start "synpred461_PLSQLALLV1"
	public void synpred461_PLSQLALLV1_fragment() {
	    EnterRule("synpred461_PLSQLALLV1", 2430);
	    try
	    {
	    	{
	    		PushFollow(Follow._inmemory_duplicate_predicate_in_synpred461_PLSQLALLV163959);
	    		inmemory_duplicate_predicate();
	    		PopFollow();
	    		if (state.failed) return ;

	    	}

	    }
	    finally
	    {
	        LeaveRule("synpred461_PLSQLALLV1", 2430);
	    }

	}
	// $ANTLR end "synpred461_PLSQLALLV1"

	// $ANTLR start "synpred462_PLSQLALLV1"
	public void synpred462_PLSQLALLV1_fragment() {
	    EnterRule("synpred462_PLSQLALLV1", 2431);
	    try
	    {
	    	{
	    		// order_key and by_key must both parse in sequence; order_key followed by any
	    		// other token fails at the second call.
	    		PushFollow(Follow._order_key_in_synpred462_PLSQLALLV164453);
	    		order_key();
	    		PopFollow();
	    		if (state.failed) return ;
	    		PushFollow(Follow._by_key_in_synpred462_PLSQLALLV164455);
	    		by_key();
	    		PopFollow();
	    		if (state.failed) return ;

	    	}

	    }
	    finally
	    {
	        LeaveRule("synpred462_PLSQLALLV1", 2431);
	    }

	}
	// $ANTLR end "synpred462_PLSQLALLV1"

	// $ANTLR start "synpred463_PLSQLALLV1"
	public void synpred463_PLSQLALLV1_fragment() {
	    EnterRule("synpred463_PLSQLALLV1", 2432);
	    try
	    {
	    	{
	    		PushFollow(Follow._filter_key_in_synpred463_PLSQLALLV164465);
	    		filter_key();
	    		PopFollow();
	    		if (state.failed) return ;

	    	}

	    }
	    finally
	    {
	        LeaveRule("synpred463_PLSQLALLV1", 2432);
	    }

	}
	// $ANTLR end "synpred463_PLSQLALLV1"

	// $ANTLR start "synpred464_PLSQLALLV1"
	public void synpred464_PLSQLALLV1_fragment() {
	    EnterRule("synpred464_PLSQLALLV1", 2433);
	    try
	    {
	    	{
	    		// Succeeds exactly when the next token is COMMA.
	    		Match(input,COMMA,Follow._COMMA_in_synpred464_PLSQLALLV164503); if (state.failed) return ;

	    	}

	    }
	    finally
	    {
	        LeaveRule("synpred464_PLSQLALLV1", 2433);
	    }

	}
	// $ANTLR end "synpred464_PLSQLALLV1"

	// $ANTLR start "synpred465_PLSQLALLV1"
	public void synpred465_PLSQLALLV1_fragment() {
	    EnterRule("synpred465_PLSQLALLV1", 2434);
	    try
	    {
	    	{
	    		Match(input,COMMA,Follow._COMMA_in_synpred465_PLSQLALLV164555); if (state.failed) return ;

	    	}

	    }
	    finally
	    {
	        LeaveRule("synpred465_PLSQLALLV1", 2434);
	    }

	}
	// $ANTLR end "synpred465_PLSQLALLV1"

	// $ANTLR start "synpred466_PLSQLALLV1"
	public void synpred466_PLSQLALLV1_fragment() {
	    EnterRule("synpred466_PLSQLALLV1", 2435);
	    try
	    {
	    	// alt5 starts at 2, but every path through the decision below either overwrites it or
	    	// leaves the method.
	    	int alt5 = 2;
	    	try
	    	{
	    	    int LA5_0 = input.LA(1);
	    	    // ASC and DESC have token types of their own, so unlike synpred440 this choice
	    	    // needs no text comparison.
	    	    if ((LA5_0 == SQL92_RESERVED_ASC))
	    	    {
	    	        alt5 = 1;
	    	    }
	    	    else if ((LA5_0 == SQL92_RESERVED_DESC))
	    	    {
	    	        alt5 = 2;
	    	    }
	    	    else 
	    	    {
	    	        if (state.backtracking > 0) {state.failed = true; return ;}
	    	        NoViableAltException nvae_d5s0 =
	    	            new NoViableAltException("", 2291, 0, input);

	    	        throw nvae_d5s0;
	    	    }
	   		}
	   		finally 
	   		{
	   		}
	    	switch (alt5) 
	    	{
	    	    case 1 :
	    	        {
	    	        	PushFollow(Follow._asc_key_in_synpred466_PLSQLALLV164595);
	    	        	asc_key();
	    	        	PopFollow();
	    	        	if (state.failed) return ;

	    	        }
	    	        break;
	    	    case 2 :
	    	        {
	    	        	PushFollow(Follow._desc_key_in_synpred466_PLSQLALLV164597);
	    	        	desc_key();
	    	        	PopFollow();
	    	        	if (state.failed) return ;

	    	        }
	    	        break;

	    	}

	    }
	    finally
	    {
	        LeaveRule("synpred466_PLSQLALLV1", 2435);
	    }

	}
	// $ANTLR end "synpred466_PLSQLALLV1"

	// $ANTLR start "synpred467_PLSQLALLV1"
	public void synpred467_PLSQLALLV1_fragment() {
	    EnterRule("synpred467_PLSQLALLV1", 2436);
	    try
	    {
	    	{
	    		PushFollow(Follow._column_definition_for_modify_table_clause_in_synpred467_PLSQLALLV164627);
	    		column_definition_for_modify_table_clause();
	    		PopFollow();
	    		if (state.failed) return ;

	    	}

	    }
	    finally
	    {
	        LeaveRule("synpred467_PLSQLALLV1", 2436);
	    }

	}
	// $ANTLR end "synpred467_PLSQLALLV1"

	// $ANTLR start "synpred468_PLSQLALLV1"
	public void synpred468_PLSQLALLV1_fragment() {
	    EnterRule("synpred468_PLSQLALLV1", 2437);
	    try
	    {
	    	{
	    		// Fragments synpred468 to synpred472 each try a different sub-rule, so the same
	    		// input position can be probed for each alternative in turn.
	    		PushFollow(Follow._alter_table_properties_in_synpred468_PLSQLALLV164819);
	    		alter_table_properties();
	    		PopFollow();
	    		if (state.failed) return ;

	    	}

	    }
	    finally
	    {
	        LeaveRule("synpred468_PLSQLALLV1", 2437);
	    }

	}
	// $ANTLR end "synpred468_PLSQLALLV1"

	// $ANTLR start "synpred469_PLSQLALLV1"
	public void synpred469_PLSQLALLV1_fragment() {
	    EnterRule("synpred469_PLSQLALLV1", 2438);
	    try
	    {
	    	{
	    		PushFollow(Follow._column_clauses_in_synpred469_PLSQLALLV164823);
	    		column_clauses();
	    		PopFollow();
	    		if (state.failed) return ;

	    	}

	    }
	    finally
	    {
	        LeaveRule("synpred469_PLSQLALLV1", 2438);
	    }

	}
	// $ANTLR end "synpred469_PLSQLALLV1"

	// $ANTLR start "synpred470_PLSQLALLV1"
	public void synpred470_PLSQLALLV1_fragment() {
	    EnterRule("synpred470_PLSQLALLV1", 2439);
	    try
	    {
	    	{
	    		PushFollow(Follow._constraint_clauses_in_synpred470_PLSQLALLV164827);
	    		// The speculative call passes null as the argument of constraint_clauses, so under
	    		// this fragment the sub-rule runs with no value for that parameter.
	    		constraint_clauses(null);
	    		PopFollow();
	    		if (state.failed) return ;

	    	}

	    }
	    finally
	    {
	        LeaveRule("synpred470_PLSQLALLV1", 2439);
	    }

	}
	// $ANTLR end "synpred470_PLSQLALLV1"

	// $ANTLR start "synpred471_PLSQLALLV1"
	public void synpred471_PLSQLALLV1_fragment() {
	    EnterRule("synpred471_PLSQLALLV1", 2440);
	    try
	    {
	    	{
	    		PushFollow(Follow._alter_table_partitioning_in_synpred471_PLSQLALLV164833);
	    		alter_table_partitioning();
	    		PopFollow();
	    		if (state.failed) return ;

	    	}

	    }
	    finally
	    {
	        LeaveRule("synpred471_PLSQLALLV1", 2440);
	    }

	}
	// $ANTLR end "synpred471_PLSQLALLV1"

	// $ANTLR start "synpred472_PLSQLALLV1"
	public void synpred472_PLSQLALLV1_fragment() {
	    EnterRule("synpred472_PLSQLALLV1", 2441);
	    try
	    {
	    	{
	    		PushFollow(Follow._alter_external_table_in_synpred472_PLSQLALLV164837);
	    		alter_external_table();
	    		PopFollow();
	    		if (state.failed) return ;

	    	}

	    }
	    finally
	    {
	        LeaveRule("synpred472_PLSQLALLV1", 2441);
	    }

	}
	// $ANTLR end "synpred472_PLSQLALLV1"

	private bool EvaluatePredicate(Action fragment) 
	{
	    // Runs fragment speculatively and reports whether it matched, leaving the input position,
	    // backtracking depth and failed flag as they were before the call.
	    bool success = false;
	    // Raising backtracking makes every Match and decision inside the fragment report failure
	    // through state.failed instead of throwing; nested probes raise it further and lower it
	    // again when they finish.
	    state.backtracking++;
	    // The mark records the current stream position, so the Rewind below can return to it
	    // whether the fragment matched, failed or threw.
	    int start = input.Mark();
	    try
	    {
	        fragment();
	    }
	    catch (RecognitionException re)
	    {
	        // A RecognitionException is written to standard error and not rethrown; the result
	        // then depends only on state.failed.
	        Console.Error.WriteLine("impossible: "+re);
	    }
	    // For example, if the fragment stopped at a mismatched token, state.failed is true and
	    // success is false.
	    success = !state.failed;
	    // Rewinding before returning means that even a successful fragment consumes nothing, so
	    // the caller still parses the real rule afterwards.
	    input.Rewind(start);
	    state.backtracking--;
	    // The flag is cleared so that a failure inside the probe does not trip the caller's own if
	    // (state.failed) return checks.
	    state.failed = false;
	    return success;
	}

	// $ANTLR start "opaquetype_tail"
	[Antlr.Runtime.GrammarRuleAttribute("opaquetype_tail")]
	private void opaquetype_tail()
	{
		// Parses opaque_key, type_key and tablespace_name in order, then an optional
		// opaqueType_store.
		EnterRule("opaquetype_tail", 524);
		try
		{
			int alt83 = 2;
			try
			{
			    int LA83_0 = input.LA(1);
			    // Three tokens are checked before anything is consumed: a REGULAR_ID spelled
			    // opaque, then a REGULAR_ID, then a token from the set tested below.
			    if ((LA83_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "opaque"))))
			    {
			        int LA83_1 = input.LA(2);
			        if ((LA83_1 == REGULAR_ID))
			        {
			            int LA83_3 = input.LA(3);
			            // For example, 'opaque' followed by an identifier commits to the path only
			            // if the third token is in this set; any other third token leads to the
			            // error branch with state 2.
			            if ((LA83_3 == 24 || LA83_3 == 45 || LA83_3 == 81 || LA83_3 == REGULAR_ID || (LA83_3 >= SQL92_RESERVED_CURRENT && LA83_3 <= SQL92_RESERVED_CURSOR) || LA83_3 == SQL92_RESERVED_DELETE || (LA83_3 >= SQL92_RESERVED_EXISTS && LA83_3 <= SQL92_RESERVED_FALSE) || LA83_3 == SQL92_RESERVED_PRIOR || LA83_3 == SQL92_RESERVED_TRUE))
			            {
			                alt83 = 1;
			            }
			            else 
			            {
			                // While backtracking, the rule returns with state.failed set;
			                // otherwise the exception is thrown and handled by the catch at the
			                // end of this method.
			                if (state.backtracking > 0) {state.failed = true; return ;}
			                NoViableAltException nvae_d83s2 =
			                    new NoViableAltException("", 1120, 2, input);

			                throw nvae_d83s2;
			            }
			        }
			        else 
			        {
			            if (state.backtracking > 0) {state.failed = true; return ;}
			            NoViableAltException nvae_d83s1 =
			                new NoViableAltException("", 1120, 1, input);

			            throw nvae_d83s1;
			        }
			    }
			    else 
			    {
			        if (state.backtracking > 0) {state.failed = true; return ;}
			        NoViableAltException nvae_d83s0 =
			            new NoViableAltException("", 1120, 0, input);

			        throw nvae_d83s0;
			    }
			}
			finally
			{
			}
			switch (alt83) 
			{
			    case 1 :
			        {
			        	PushFollow(Follow._opaque_key_in_opaquetype_tail21607);
			        	opaque_key();
			        	PopFollow();
			        	if (state.failed) return ;
			        	PushFollow(Follow._type_key_in_opaquetype_tail21609);
			        	type_key();
			        	PopFollow();
			        	if (state.failed) return ;
			        	PushFollow(Follow._tablespace_name_in_opaquetype_tail21611);
			        	tablespace_name();
			        	PopFollow();
			        	if (state.failed) return ;
			        	// alt81 defaults to 2, which no case handles, so when the test below fails
			        	// the optional store clause is skipped and the rule ends.
			        	int alt81 = 2;
			        	try
			        	{
			        	    int LA81_0 = input.LA(1);
			        	    // The && chain evaluates left to right: after the REGULAR_ID test,
			        	    // EvaluatePredicate parses opaqueType_store speculatively and rewinds,
			        	    // and only then is LT(1) compared with "store". A REGULAR_ID with
			        	    // other text is therefore still probed once before it is rejected.
			        	    if ((LA81_0 == REGULAR_ID) && (((EvaluatePredicate(synpred158_PLSQLALLV1_fragment_opaqueType_store) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "store"))))))
			        	    {
			        	        alt81 = 1;
			        	    }
			        	}
			        	finally
			        	{
			        	}
			        	switch (alt81) 
			        	{
			        	    case 1 :
			        	        {
			        	        	// This runs only after the probe has succeeded, and this time
			        	        	// opaqueType_store is parsed for real and consumes its tokens.
			        	        	PushFollow(Follow._opaqueType_store_in_opaquetype_tail21620);
			        	        	opaqueType_store();
			        	        	PopFollow();
			        	        	if (state.failed) return ;

			        	        }
			        	        break;
			        	
			        	}

			        }
			        break;
			
			}
		}
		catch (RecognitionException e)
		{
			// Outside backtracking the error is reported, and Recover consumes tokens to
			// resynchronise; the rule then returns normally, so callers see no exception.
			ReportError(e);
			Recover(input,e);
		}
		finally
		{
			LeaveRule("opaquetype_tail", 524);
		}
		
	}
	// $ANTLR end "opaquetype_tail"

	// $ANTLR start synpred158_PLSQLALLV1_fragment_opaqueType_store
	public void synpred158_PLSQLALLV1_fragment_opaqueType_store()
	{
		// This is the probe used by opaquetype_tail: it tries a full opaqueType_store at the
		// current position, and EvaluatePredicate rewinds whatever it consumed.
		EnterRule("synpred158_PLSQLALLV1_fragment_opaqueType_store", 2081);
		try
		{
			{
				PushFollow(Follow._opaqueType_store_in_synpred158_PLSQLALLV121615);
				opaqueType_store();
				PopFollow();
				if (state.failed) return ;

			}

		}
		finally
		{
			// LeaveRule runs in finally, so the rule bookkeeping stays balanced whether
			// opaqueType_store succeeds, fails or throws.
			LeaveRule("synpred158_PLSQLALLV1_fragment_opaqueType_store", 2081);
		}
	}
	// $ANTLR end synpred158_PLSQLALLV1_fragment_opaqueType_store
}
}
