/*
 * Recognises the partition clauses of an ALTER TABLE statement as recursive-descent rule methods
 * that read tokens from the shared input stream and report failure through the shared state
 * object. add_table_partition reads ADD PARTITION and an optional name, then uses lookahead and
 * speculative predicates to choose one of four clause kinds: range, hash, list or system. It then
 * tries an optional dependent-tables clause. coalesce_table_partition and the list and system
 * clauses end with the same optional index-update check, and coalesce can also take a parallel
 * clause. Each sub-rule call is wrapped in PushFollow/PopFollow, and after it the method returns
 * at once if state.failed is set. Errors outside backtracking throw NoViableAltException, which
 * each rule catches, reports and recovers from, so parsing goes on.
 */
#pragma warning disable 168
#pragma warning disable 219
#pragma warning disable 164
#pragma warning disable 162
namespace Talmerex.VisualExpert.ParserV2.Grammars {
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
  public partial class PLSQLALLV1Parser : BaseParser
  {
    /// <summary>
    /// Matches COALESCE PARTITION, then an optional index-update clause and an optional parallel
    /// clause, in that fixed order. It returns nothing; its only effects are the tokens it consumes
    /// and the shared failure state.
    /// </summary>
    [GrammarRule("coalesce_table_partition")]
    private void coalesce_table_partition()
    {
        // EnterRule is paired with LeaveRule in the finally block, so rule tracing stays balanced
        // even on an early return or a caught exception.
        EnterRule("coalesce_table_partition", 99);
        try
        {
        	// PLSQLALLV1.g:5046:3: ( coalesce_key partition_key ( update_index_clauses )? ( parallel_clause )? )
        	// PLSQLALLV1.g:5046:5: coalesce_key partition_key ( update_index_clauses )? ( parallel_clause )?
        	{
        	    DebugLocation(5046, 5);
        	    	// The follow set is pushed so error recovery inside the sub-rule knows which
        	    	// tokens may come next; it is popped before the failure check, so an early
        	    	// return never leaves the follow stack unbalanced.
        	    	PushFollow(Follow._coalesce_key_in_coalesce_table_partition4296);
        	    	coalesce_key();
        	    	PopFollow();
        	    	// While backtracking, a failed sub-rule sets state.failed instead of throwing;
        	    	// returning here stops the speculative attempt before any more tokens are
        	    	// consumed.
        	    	if (state.failed) return;
        	    	DebugLocation(5047, 5);
        	    	 PushFollow(Follow._partition_key_in_coalesce_table_partition4298);
        	    	partition_key();
        	    	PopFollow();
        	    	if (state.failed) return;
        	    	DebugLocation(5049, 5);
        	    	// PLSQLALLV1.g:5049:5: ( update_index_clauses )?
        	    	int alt112 = 2;
        	    	try { DebugEnterDecision(112, false);
        	    	int LA112_0 = input.LA(1);

        	    	// An UPDATE keyword token on its own is enough to enter update_index_clauses.
        	    	if ((LA112_0 == SQL92_RESERVED_UPDATE))
        	    	{
        	    	    alt112 = 1;
        	    	}
        	    	else if ((LA112_0 == REGULAR_ID))
        	    	{
        	    	    // The other way in is three identifier tokens in a row, the first of which
        	    	    // reads "invalidate". For example, INVALIDATE GLOBAL INDEXES, lexed as
        	    	    // three REGULAR_IDs, gives alternative 1, while PARALLEL 4 fails at the
        	    	    // second token and skips the clause.
        	    	    int LA112_1 = input.LA(2);

        	    	    if ((LA112_1 == REGULAR_ID))
        	    	    {
        	    	        int LA112_2 = input.LA(3);

        	    	        if ((LA112_2 == REGULAR_ID))
        	    	        {
        	    	            int LA112_3 = input.LA(4);

        	    	            // The keyword test is case-insensitive and reads the first token's
        	    	            // text, because such words arrive as plain REGULAR_ID tokens
        	    	            // rather than keyword token types.
        	    	            if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "invalidate")))
        	    	            {
        	    	                alt112 = 1;
        	    	            }
        	    	        }
        	    	    }
        	    	}
        	    	} finally { DebugExitDecision(112); }
        	    	// Only case 1 calls the sub-rule; alternative 2 falls through with nothing
        	    	// consumed.
        	    	switch (alt112) 
        	    	{
        	    	    case 1:
        	    	        DebugEnterAlt(1);
        	    	        // PLSQLALLV1.g:5049:7: update_index_clauses
        	    	        {
        	    	        	PushFollow(Follow._update_index_clauses_in_coalesce_table_partition4300);
        	    	        	update_index_clauses();
        	    	        	PopFollow();
        	    	        	if (state.failed) return;

        	    	        }
        	    	        break;
        	    	}

        	    	DebugLocation(5093, 5);
        	    	// PLSQLALLV1.g:5093:5: ( parallel_clause )?
        	    	int alt120 = 2;
        	    	try { DebugEnterDecision(120, false);
        	    	int LA120_0 = input.LA(1);

        	    	// The first token must be an identifier reading noparallel, parallel, disable
        	    	// or enable; the second token then decides whether the clause is really a
        	    	// parallel clause.
        	    	if ((LA120_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))))
        	    	{
        	    	    int LA120_1 = input.LA(2);

        	    	    // If an identifier follows, only noparallel or parallel starts the clause;
        	    	    // a disable or enable followed by an identifier is left for whatever
        	    	    // follows this rule.
        	    	    if ((LA120_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))))
        	    	    {
        	    	        int LA120_3 = input.LA(3);

        	    	        if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel")))
        	    	        {
        	    	            alt120 = 1;
        	    	        }
        	    	    }
        	    	    else if ((LA120_1 == -1 || LA120_1 == SEMICOLON || LA120_1 == SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel")))
        	    	    {
        	    	        alt120 = 1;
        	    	    }
        	    	    else if ((LA120_1 == 6 || LA120_1 == 33 || LA120_1 == LEFT_PAREN || LA120_1 == UNSIGNED_INTEGER) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel"))
        	    	    {
        	    	        alt120 = 1;
        	    	    }
        	    	}
        	    	} finally { DebugExitDecision(120); }
        	    	// Any combination not matched above, including any use of disable or enable,
        	    	// leaves alt120 at 2 and skips the parallel clause.
        	    	switch (alt120) 
        	    	{
        	    	    case 1:
        	    	        DebugEnterAlt(1);
        	    	        // PLSQLALLV1.g:5093:7: parallel_clause
        	    	        {
        	    	        	PushFollow(Follow._parallel_clause_in_coalesce_table_partition4304);
        	    	        	parallel_clause();
        	    	        	PopFollow();
        	    	        	if (state.failed) return;

        	    	        }
        	    	        break;
        	    	}

        	    }



        }
        catch (RecognitionException re)
        {
            // Outside backtracking, a recognition error is reported first and then Recover skips
            // tokens to resynchronise. The method then returns normally, so its caller goes on as
            // if the rule had matched.
            ReportError(re);
            Recover(input, re);
        }
        finally
        {
            // Runs on every exit path, including the early returns on state.failed.
            LeaveRule("coalesce_table_partition", 99);
        }
        return ;
    }


    /// <summary>
    /// Matches ADD PARTITION, an optional partition name, exactly one of the range, hash, list or
    /// system partition clauses, and then an optional dependent-tables clause.
    /// </summary>
    [GrammarRule("add_table_partition")]
    private void add_table_partition()
    {
        EnterRule("add_table_partition", 100);
        try
        {
        	// PLSQLALLV1.g:5119:3: ( add_key partition_key ( partition_name )? ( add_range_partition_clause | add_hash_partition_clause_blank | add_list_partition_clause | add_system_partition_clause_blank ) ( dependent_tables_clause )? )
        	// PLSQLALLV1.g:5119:5: add_key partition_key ( partition_name )? ( add_range_partition_clause | add_hash_partition_clause_blank | add_list_partition_clause | add_system_partition_clause_blank ) ( dependent_tables_clause )?
        	{
        	    DebugLocation(5119, 5);
        	    	PushFollow(Follow._add_key_in_add_table_partition4315);
        	    	add_key();
        	    	PopFollow();
        	    	if (state.failed) return;
        	    	DebugLocation(5120, 5);
        	    	 PushFollow(Follow._partition_key_in_add_table_partition4317);
        	    	partition_key();
        	    	PopFollow();
        	    	if (state.failed) return;
        	    	DebugLocation(5122, 5);
        	    	// PLSQLALLV1.g:5122:5: ( partition_name )?
        	    	int alt121 = 2;
        	    	try { DebugEnterDecision(121, false);
        	    	int LA121_0 = input.LA(1);

        	    	// These token types are taken as a partition name without looking further:
        	    	// types 24 and 45, plus several keyword token types that may also serve as
        	    	// identifiers. The ranges rely on the token types between each pair of bounds
        	    	// being numbered in a row, so renumbering the token types would change which
        	    	// tokens match.
        	    	if ((LA121_0 == 24 || LA121_0 == 45 || (LA121_0 >= PLSQL_NON_RESERVED_PIVOT && LA121_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA121_0 == PLSQL_RESERVED_LOCK || (LA121_0 >= SQL92_RESERVED_CURRENT && LA121_0 <= SQL92_RESERVED_CURSOR) || LA121_0 == SQL92_RESERVED_DELETE || (LA121_0 >= SQL92_RESERVED_EXCEPTION && LA121_0 <= SQL92_RESERVED_FETCH) || LA121_0 == SQL92_RESERVED_PRIOR || LA121_0 == SQL92_RESERVED_TRUE))
        	    	{
        	    	    alt121 = 1;
        	    	}
        	    	else if ((LA121_0 == REGULAR_ID))
        	    	{
        	    	    // A plain identifier counts as the partition name only if its text is not
        	    	    // one of the words that can begin the next part of the statement.
        	    	    int LA121_1 = input.LA(2);

        	    	    // For example, ADD PARTITION p_new TABLESPACE ts reads "p_new", which is
        	    	    // not in the list, so it gives alternative 1. ADD PARTITION TABLESPACE ts
        	    	    // reads "tablespace", so no name is parsed and TABLESPACE is left for the
        	    	    // clause that follows. A partition whose name is one of these words is
        	    	    // therefore not taken as a name here.
        	    	    if ((!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "opaque") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nested") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "row") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compute") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "initrans") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clustering") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dependent") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "usage") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "inmemory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "invalidate") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "id") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxtrans") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "segment") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctused") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "column") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "before") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overflow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctfree"))))
        	    	    {
        	    	        alt121 = 1;
        	    	    }
        	    	}
        	    	} finally { DebugExitDecision(121); }
        	    	switch (alt121) 
        	    	{
        	    	    case 1:
        	    	        DebugEnterAlt(1);
        	    	        // PLSQLALLV1.g:5122:7: partition_name
        	    	        {
        	    	        	PushFollow(Follow._partition_name_in_add_table_partition4319);
        	    	        	partition_name();
        	    	        	PopFollow();
        	    	        	if (state.failed) return;

        	    	        }
        	    	        break;
        	    	}

        	    	DebugLocation(5123, 5);
        	    	// PLSQLALLV1.g:5123:5: ( add_range_partition_clause | add_hash_partition_clause_blank | add_list_partition_clause | add_system_partition_clause_blank )
        	    	int alt122 = 4;
        	    	try { DebugEnterDecision(122, false);
        	    	int LA122_0 = input.LA(1);

        	    	// After token type 200, an identifier selects the range clause and a left
        	    	// parenthesis selects the list clause. For example, 200 followed by LEFT_PAREN
        	    	// gives alternative 3.
        	    	if ((LA122_0 == 200))
        	    	{
        	    	    int LA122_1 = input.LA(2);

        	    	    if ((LA122_1 == REGULAR_ID))
        	    	    {
        	    	        alt122 = 1;
        	    	    }
        	    	    else if ((LA122_1 == LEFT_PAREN))
        	    	    {
        	    	        alt122 = 3;
        	    	    }
        	    	    else 
        	    	    {
        	    	        // When backtracking, a dead end only marks the speculative attempt as
        	    	        // failed and returns; outside backtracking it throws, and the catch
        	    	        // block below reports it and recovers.
        	    	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
        	    	        NoViableAltException nvae_d122s1 =
        	    	            new NoViableAltException("", 223, 1, input);

        	    	        throw nvae_d122s1;
        	    	    }
        	    	}
        	    	else if ((LA122_0 == REGULAR_ID))
        	    	{
        	    	    int LA122_2 = input.LA(2);

        	    	    // For an identifier, the hash clause is tried first: its speculative
        	    	    // predicate must succeed and the word must be one that can start it. The
        	    	    // system clause is tried second with its own predicate and word list.
        	    	    // Input that passes both checks therefore always goes to the hash clause.
        	    	    if ((EvaluatePredicate(synpred66_PLSQLALLV1_fragment) && EvaluatePredicate(synpred66_PLSQLALLV1_fragment) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "inmemory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "invalidate") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "row") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "segment") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "column") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dependent") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overflow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))))
        	    	    {
        	    	        alt122 = 2;
        	    	    }
        	    	    else if ((EvaluatePredicate(synpred67_PLSQLALLV1_fragment) && EvaluatePredicate(synpred67_PLSQLALLV1_fragment) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "opaque") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nested") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compute") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "row") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "initrans") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clustering") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dependent") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "usage") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "invalidate") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "id") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxtrans") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "segment") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctused") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "column") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "before") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overflow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctfree"))))
        	    	    {
        	    	        // Reached only when the hash check rejected the input but the system
        	    	        // check accepted it.
        	    	        alt122 = 4;
        	    	    }
        	    	    else 
        	    	    {
        	    	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
        	    	        NoViableAltException nvae_d122s2 =
        	    	            new NoViableAltException("", 223, 2, input);

        	    	        throw nvae_d122s2;
        	    	    }
        	    	}
        	    	else if ((LA122_0 == PLSQL_RESERVED_COMPRESS))
        	    	{
        	    	    int LA122_3 = input.LA(2);

        	    	    // After COMPRESS, the choice rests only on the two speculative parses,
        	    	    // with the same order: hash first, then system.
        	    	    if ((EvaluatePredicate(synpred66_PLSQLALLV1_fragment)))
        	    	    {
        	    	        alt122 = 2;
        	    	    }
        	    	    else if ((EvaluatePredicate(synpred67_PLSQLALLV1_fragment)))
        	    	    {
        	    	        alt122 = 4;
        	    	    }
        	    	    else 
        	    	    {
        	    	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
        	    	        NoViableAltException nvae_d122s3 =
        	    	            new NoViableAltException("", 223, 3, input);

        	    	        throw nvae_d122s3;
        	    	    }
        	    	}
        	    	else if ((LA122_0 == 84))
        	    	{
        	    	    int LA122_4 = input.LA(2);

        	    	    // Token type 84 is decided the same way as COMPRESS, by the two predicates
        	    	    // in hash-then-system order.
        	    	    if ((EvaluatePredicate(synpred66_PLSQLALLV1_fragment)))
        	    	    {
        	    	        alt122 = 2;
        	    	    }
        	    	    else if ((EvaluatePredicate(synpred67_PLSQLALLV1_fragment)))
        	    	    {
        	    	        alt122 = 4;
        	    	    }
        	    	    else 
        	    	    {
        	    	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
        	    	        NoViableAltException nvae_d122s4 =
        	    	            new NoViableAltException("", 223, 4, input);

        	    	        throw nvae_d122s4;
        	    	    }
        	    	}
        	    	else if ((LA122_0 == SQL92_RESERVED_UPDATE))
        	    	{
        	    	    int LA122_5 = input.LA(2);

        	    	    // UPDATE must be followed by an identifier for either clause to apply; any
        	    	    // other second token is a syntax error at this point.
        	    	    if ((LA122_5 == REGULAR_ID))
        	    	    {
        	    	        int LA122_12 = input.LA(3);

        	    	        // With UPDATE and an identifier, the two speculative parses decide
        	    	        // between hash and system as above.
        	    	        if ((EvaluatePredicate(synpred66_PLSQLALLV1_fragment)))
        	    	        {
        	    	            alt122 = 2;
        	    	        }
        	    	        else if ((EvaluatePredicate(synpred67_PLSQLALLV1_fragment)))
        	    	        {
        	    	            alt122 = 4;
        	    	        }
        	    	        else 
        	    	        {
        	    	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
        	    	            NoViableAltException nvae_d122s12 =
        	    	                new NoViableAltException("", 223, 12, input);

        	    	            throw nvae_d122s12;
        	    	        }
        	    	    }
        	    	    else 
        	    	    {
        	    	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
        	    	        NoViableAltException nvae_d122s5 =
        	    	            new NoViableAltException("", 223, 5, input);

        	    	        throw nvae_d122s5;
        	    	    }
        	    	}
        	    	else if ((LA122_0 == SOLIDUS || LA122_0 == SEMICOLON))
        	    	{
        	    	    int LA122_6 = input.LA(2);

        	    	    // A statement end right after ADD PARTITION (and any name) still reaches
        	    	    // the hash or system clause if its predicate accepts that input.
        	    	    if ((EvaluatePredicate(synpred66_PLSQLALLV1_fragment)))
        	    	    {
        	    	        alt122 = 2;
        	    	    }
        	    	    else if ((EvaluatePredicate(synpred67_PLSQLALLV1_fragment)))
        	    	    {
        	    	        alt122 = 4;
        	    	    }
        	    	    else 
        	    	    {
        	    	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
        	    	        NoViableAltException nvae_d122s6 =
        	    	            new NoViableAltException("", 223, 6, input);

        	    	        throw nvae_d122s6;
        	    	    }
        	    	}
        	    	else if ((LA122_0 == -1))
        	    	{
        	    	    int LA122_7 = input.LA(2);

        	    	    // End of input (-1) is handled like a statement terminator: the two
        	    	    // predicates decide.
        	    	    if ((EvaluatePredicate(synpred66_PLSQLALLV1_fragment)))
        	    	    {
        	    	        alt122 = 2;
        	    	    }
        	    	    else if ((EvaluatePredicate(synpred67_PLSQLALLV1_fragment)))
        	    	    {
        	    	        alt122 = 4;
        	    	    }
        	    	    else 
        	    	    {
        	    	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
        	    	        NoViableAltException nvae_d122s7 =
        	    	            new NoViableAltException("", 223, 7, input);

        	    	        throw nvae_d122s7;
        	    	    }
        	    	}
        	    	else 
        	    	{
        	    	    // Any other first token cannot start any of the four clause kinds.
        	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
        	    	    NoViableAltException nvae_d122s0 =
        	    	        new NoViableAltException("", 223, 0, input);

        	    	    throw nvae_d122s0;
        	    	}
        	    	} finally { DebugExitDecision(122); }
        	    	// Exactly one of the four clause rules runs; there is no path that skips this
        	    	// group.
        	    	switch (alt122) 
        	    	{
        	    	    case 1:
        	    	        DebugEnterAlt(1);
        	    	        // PLSQLALLV1.g:5124:7: add_range_partition_clause
        	    	        {
        	    	        	PushFollow(Follow._add_range_partition_clause_in_add_table_partition4324);
        	    	        	add_range_partition_clause();
        	    	        	PopFollow();
        	    	        	if (state.failed) return;

        	    	        }
        	    	        break;
        	    	    case 2:
        	    	        DebugEnterAlt(2);
        	    	        // PLSQLALLV1.g:5196:15: add_hash_partition_clause_blank
        	    	        {
        	    	        	DebugLocation(5196, 15);
        	    	        	PushFollow(Follow._add_hash_partition_clause_blank_in_add_table_partition4333);
        	    	        	add_hash_partition_clause_blank();
        	    	        	PopFollow();
        	    	        	if (state.failed) return;

        	    	        }
        	    	        break;
        	    	    case 3:
        	    	        DebugEnterAlt(3);
        	    	        // PLSQLALLV1.g:5281:15: add_list_partition_clause
        	    	        {
        	    	        	DebugLocation(5281, 15);
        	    	        	PushFollow(Follow._add_list_partition_clause_in_add_table_partition4337);
        	    	        	add_list_partition_clause();
        	    	        	PopFollow();
        	    	        	if (state.failed) return;

        	    	        }
        	    	        break;
        	    	    case 4:
        	    	        DebugEnterAlt(4);
        	    	        // PLSQLALLV1.g:5282:15: add_system_partition_clause_blank
        	    	        {
        	    	        	DebugLocation(5282, 15);
        	    	        	PushFollow(Follow._add_system_partition_clause_blank_in_add_table_partition4346);
        	    	        	add_system_partition_clause_blank();
        	    	        	PopFollow();
        	    	        	if (state.failed) return;

        	    	        }
        	    	        break;
        	    	}

        	    	DebugLocation(5297, 5);
        	    	// PLSQLALLV1.g:5297:5: ( dependent_tables_clause )?
        	    	int alt123 = 2;
        	    	try { DebugEnterDecision(123, false);
        	    	int LA123_0 = input.LA(1);

        	    	// The dependent-tables clause is entered only when the first token reads
        	    	// "dependent", the second token is an identifier and the third is a left
        	    	// parenthesis. For example, DEPENDENT TABLES ( gives alternative 1, while
        	    	// ENABLE or DISABLE pass the first two tests but are never accepted.
        	    	if ((LA123_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dependent") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))))
        	    	{
        	    	    int LA123_1 = input.LA(2);

        	    	    if ((LA123_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dependent") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))))
        	    	    {
        	    	        int LA123_2 = input.LA(3);

        	    	        if ((LA123_2 == LEFT_PAREN && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dependent")))
        	    	        {
        	    	            alt123 = 1;
        	    	        }
        	    	    }
        	    	}
        	    	} finally { DebugExitDecision(123); }
        	    	switch (alt123) 
        	    	{
        	    	    case 1:
        	    	        DebugEnterAlt(1);
        	    	        // PLSQLALLV1.g:5297:7: dependent_tables_clause
        	    	        {
        	    	        	PushFollow(Follow._dependent_tables_clause_in_add_table_partition4350);
        	    	        	dependent_tables_clause();
        	    	        	PopFollow();
        	    	        	if (state.failed) return;

        	    	        }
        	    	        break;
        	    	}


        	    }



        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        finally
        {
            LeaveRule("add_table_partition", 100);
        }
        return ;
    }


    /// <summary>
    /// Matches an optional BEFORE followed by a partition name or a number, then a partition
    /// description that is always required, then an optional index-update clause.
    /// </summary>
    [GrammarRule("add_system_partition_clause_blank")]
    private void add_system_partition_clause_blank()
    {
        EnterRule("add_system_partition_clause_blank", 101);
        try
        {
            int alt225 = 2;
            try { DebugEnterDecision(225, false);
            // A prediction table decides whether the BEFORE prefix is present; alternative 2 skips
            // it and goes straight to the partition description.
            alt225 = dfa226.Predict(input);
            } finally { DebugExitDecision(225); }
            switch (alt225) 
            {
                case 1:
                    DebugEnterAlt(1);
                    // PLSQLALLV1.g:5325:25: before_key ( partition_name | numeric )
                    {
                    	DebugLocation(5325, 25);
                    	PushFollow(Follow._before_key_in_add_system_partition_clause_blank4363);
                    	before_key();
                    	PopFollow();
                    	if (state.failed) return;
                    	DebugLocation(5325, 36);
                    	// PLSQLALLV1.g:5325:36: ( partition_name | numeric )
                    	int alt223 = 2;
                    	// DebugEnterSubRule is paired with DebugExitSubRule in a finally block, so
                    	// subrule tracing stays balanced even on an early return.
                    	try { DebugEnterSubRule(223);
                    	try { DebugEnterDecision(223, false);
                    	int LA223_0 = input.LA(1);

                    	// After BEFORE, any identifier-like token, including a plain REGULAR_ID,
                    	// is read as a partition name. For example, BEFORE p1 gives alternative 1.
                    	if ((LA223_0 == 24 || LA223_0 == 45 || (LA223_0 >= PLSQL_NON_RESERVED_PIVOT && LA223_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA223_0 == PLSQL_RESERVED_LOCK || LA223_0 == REGULAR_ID || (LA223_0 >= SQL92_RESERVED_CURRENT && LA223_0 <= SQL92_RESERVED_CURSOR) || LA223_0 == SQL92_RESERVED_DELETE || (LA223_0 >= SQL92_RESERVED_EXCEPTION && LA223_0 <= SQL92_RESERVED_FETCH) || LA223_0 == SQL92_RESERVED_PRIOR || LA223_0 == SQL92_RESERVED_TRUE))
                    	{
                    	    alt223 = 1;
                    	}
                    	else if ((LA223_0 == 6 || LA223_0 == 33 || LA223_0 == UNSIGNED_INTEGER))
                    	{
                    	    alt223 = 2;
                    	}
                    	else 
                    	{
                    	    // Any other token after BEFORE is a syntax error; BEFORE cannot appear
                    	    // without a position.
                    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                    	    NoViableAltException nvae_d223s0 =
                    	        new NoViableAltException("", 225, 0, input);

                    	    throw nvae_d223s0;
                    	}
                    	} finally { DebugExitDecision(223); }
                    	switch (alt223) 
                    	{
                    	    case 1:
                    	        DebugEnterAlt(1);
                    	        // PLSQLALLV1.g:5325:37: partition_name
                    	        {
                    	        	DebugLocation(5325, 37);
                    	        	PushFollow(Follow._partition_name_in_add_system_partition_clause_blank4366);
                    	        	partition_name();
                    	        	PopFollow();
                    	        	if (state.failed) return;

                    	        }
                    	        break;
                    	    case 2:
                    	        DebugEnterAlt(2);
                    	        // PLSQLALLV1.g:5325:52: numeric
                    	        {
                    	        	DebugLocation(5325, 52);
                    	        	PushFollow(Follow._numeric_in_add_system_partition_clause_blank4370);
                    	        	numeric();
                    	        	PopFollow();
                    	        	if (state.failed) return;

                    	        }
                    	        break;
                    	}
                    	} finally { DebugExitSubRule(223); }


                    }
                    break;
            }
            // The partition description is parsed whether or not the BEFORE prefix was present.
            DebugLocation(5326, 23);
            	PushFollow(Follow._table_partition_description_blank_in_add_system_partition_clause_blank4376);
            	table_partition_description_blank();
            	PopFollow();
            	if (state.failed) return;
            	DebugLocation(5334, 5);
            	// PLSQLALLV1.g:5334:5: ( update_index_clauses )?
            	int alt226 = 2;
            	try { DebugEnterSubRule(226);
            	try { DebugEnterDecision(226, false);
            	int LA226_0 = input.LA(1);

            	// This uses the same index-update test as coalesce_table_partition: either an
            	// UPDATE token, or three identifiers in a row starting with "invalidate".
            	if ((LA226_0 == SQL92_RESERVED_UPDATE))
            	{
            	    alt226 = 1;
            	}
            	else if ((LA226_0 == REGULAR_ID))
            	{
            	    int LA226_1 = input.LA(2);

            	    if ((LA226_1 == REGULAR_ID))
            	    {
            	        int LA226_2 = input.LA(3);

            	        if ((LA226_2 == REGULAR_ID))
            	        {
            	            int LA226_3 = input.LA(4);

            	            if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "invalidate")))
            	            {
            	                alt226 = 1;
            	            }
            	        }
            	    }
            	}
            	} finally { DebugExitDecision(226); }
            	// The clause is optional; alternative 2 ends the rule after the description.
            	switch (alt226) 
            	{
            	    case 1:
            	        DebugEnterAlt(1);
            	        // PLSQLALLV1.g:5334:7: update_index_clauses
            	        {
            	        	PushFollow(Follow._update_index_clauses_in_add_system_partition_clause_blank4379);
            	        	update_index_clauses();
            	        	PopFollow();
            	        	if (state.failed) return;

            	        }
            	        break;
            	}
            	} finally { DebugExitSubRule(226); }


        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        finally
        {
            LeaveRule("add_system_partition_clause_blank", 101);
        }
        return ;
    }


    /// <summary>
    /// Matches a list-values clause and a partition description, then an optional parenthesised
    /// subpartition description, then an optional index-update clause. The two optional parts can
    /// only come in that order.
    /// </summary>
    [GrammarRule("add_list_partition_clause")]
    private void add_list_partition_clause()
    {
        EnterRule("add_list_partition_clause", 102);
        try
        {
        	// PLSQLALLV1.g:5402:3: ( list_values_clause table_partition_description_blank ( '(' ( range_subpartition_desc | list_subpartition_desc | hash_subpartition_desc ) ')' )? ( update_index_clauses )? )
        	// PLSQLALLV1.g:5402:5: list_values_clause table_partition_description_blank ( '(' ( range_subpartition_desc | list_subpartition_desc | hash_subpartition_desc ) ')' )? ( update_index_clauses )?
        	{
        	    DebugLocation(5402, 5);
        	    	PushFollow(Follow._list_values_clause_in_add_list_partition_clause4389);
        	    	list_values_clause();
        	    	PopFollow();
        	    	if (state.failed) return;
        	    	DebugLocation(5403, 5);
        	    	 PushFollow(Follow._table_partition_description_blank_in_add_list_partition_clause4391);
        	    	table_partition_description_blank();
        	    	PopFollow();
        	    	if (state.failed) return;
        	    	DebugLocation(5404, 5);
        	    	// PLSQLALLV1.g:5404:5: ( '(' ( range_subpartition_desc | list_subpartition_desc | hash_subpartition_desc ) ')' )?
        	    	int alt228 = 2;
        	    	try { DebugEnterSubRule(228);
        	    	try { DebugEnterDecision(228, false);
        	    	int LA228_0 = input.LA(1);

        	    	// A left parenthesis right after the description is always taken as the start
        	    	// of a subpartition group.
        	    	if ((LA228_0 == LEFT_PAREN))
        	    	{
        	    	    alt228 = 1;
        	    	}
        	    	} finally { DebugExitDecision(228); }
        	    	switch (alt228) 
        	    	{
        	    	    case 1:
        	    	        DebugEnterAlt(1);
        	    	        // PLSQLALLV1.g:5404:7: '(' ( range_subpartition_desc | list_subpartition_desc | hash_subpartition_desc ) ')'
        	    	        {
        	    	        	DebugLocation(5404, 7);
        	    	        	// The left parenthesis is consumed here. Under backtracking a
        	    	        	// mismatch sets state.failed; otherwise Match raises a recognition
        	    	        	// error, which is caught below.
        	    	        	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_add_list_partition_clause4396); if (state.failed) return;
        	    	        	DebugLocation(5405, 7);
        	    	        	// PLSQLALLV1.g:5405:7: ( range_subpartition_desc | list_subpartition_desc | hash_subpartition_desc )
        	    	        	int alt227 = 3;
        	    	        	try { DebugEnterSubRule(227);
        	    	        	try { DebugEnterDecision(227, false);
        	    	        	// A second prediction table chooses among the range, list and hash
        	    	        	// subpartition descriptions, since their first tokens alone do not
        	    	        	// tell them apart.
        	    	        	alt227 = dfa228.Predict(input);
        	    	        	} finally { DebugExitDecision(227); }
        	    	        	switch (alt227) 
        	    	        	{
        	    	        	    case 1:
        	    	        	        DebugEnterAlt(1);
        	    	        	        // PLSQLALLV1.g:5405:8: range_subpartition_desc
        	    	        	        {
        	    	        	        	DebugLocation(5405, 8);
        	    	        	        	PushFollow(Follow._range_subpartition_desc_in_add_list_partition_clause4402);
        	    	        	        	range_subpartition_desc();
        	    	        	        	PopFollow();
        	    	        	        	if (state.failed) return;

        	    	        	        }
        	    	        	        break;
        	    	        	    case 2:
        	    	        	        DebugEnterAlt(2);
        	    	        	        // PLSQLALLV1.g:5406:10: list_subpartition_desc
        	    	        	        {
        	    	        	        	DebugLocation(5406, 10);
        	    	        	        	PushFollow(Follow._list_subpartition_desc_in_add_list_partition_clause4407);
        	    	        	        	list_subpartition_desc();
        	    	        	        	PopFollow();
        	    	        	        	if (state.failed) return;

        	    	        	        }
        	    	        	        break;
        	    	        	    case 3:
        	    	        	        DebugEnterAlt(3);
        	    	        	        // PLSQLALLV1.g:5407:10: hash_subpartition_desc
        	    	        	        {
        	    	        	        	DebugLocation(5407, 10);
        	    	        	        	PushFollow(Follow._hash_subpartition_desc_in_add_list_partition_clause4412);
        	    	        	        	hash_subpartition_desc();
        	    	        	        	PopFollow();
        	    	        	        	if (state.failed) return;

        	    	        	        }
        	    	        	        break;
        	    	        	}
        	    	        	} finally { DebugExitSubRule(227); }

        	    	        	DebugLocation(5408, 7);
        	    	        	// Exactly one subpartition description may appear between the
        	    	        	// parentheses, so the closing parenthesis must come straight after
        	    	        	// it.
        	    	        	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_add_list_partition_clause4417); if (state.failed) return;

        	    	        }
        	    	        break;
        	    	}
        	    	} finally { DebugExitSubRule(228); }

        	    	DebugLocation(5410, 5);
        	    	// PLSQLALLV1.g:5410:5: ( update_index_clauses )?
        	    	int alt229 = 2;
        	    	try { DebugEnterSubRule(229);
        	    	try { DebugEnterDecision(229, false);
        	    	int LA229_0 = input.LA(1);

        	    	// This uses the same index-update test as the other rules: an UPDATE token, or
        	    	// three identifiers starting with "invalidate".
        	    	if ((LA229_0 == SQL92_RESERVED_UPDATE))
        	    	{
        	    	    alt229 = 1;
        	    	}
        	    	else if ((LA229_0 == REGULAR_ID))
        	    	{
        	    	    int LA229_1 = input.LA(2);

        	    	    if ((LA229_1 == REGULAR_ID))
        	    	    {
        	    	        int LA229_2 = input.LA(3);

        	    	        if ((LA229_2 == REGULAR_ID))
        	    	        {
        	    	            int LA229_3 = input.LA(4);

        	    	            if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "invalidate")))
        	    	            {
        	    	                alt229 = 1;
        	    	            }
        	    	        }
        	    	    }
        	    	}
        	    	} finally { DebugExitDecision(229); }
        	    	switch (alt229) 
        	    	{
        	    	    case 1:
        	    	        DebugEnterAlt(1);
        	    	        // PLSQLALLV1.g:5410:7: update_index_clauses
        	    	        {
        	    	        	PushFollow(Follow._update_index_clauses_in_add_list_partition_clause4422);
        	    	        	update_index_clauses();
        	    	        	PopFollow();
        	    	        	if (state.failed) return;

        	    	        }
        	    	        break;
        	    	}
        	    	} finally { DebugExitSubRule(229); }


        	    }



        }
        catch (RecognitionException re)
        {
            // An error anywhere in the list clause is reported and recovered from here, so
            // add_table_partition goes on with its optional dependent-tables check.
            ReportError(re);
            Recover(input, re);
        }
        finally
        {
            // Runs on every exit path, which keeps the EnterRule call at the start of the method
            // balanced.
            LeaveRule("add_list_partition_clause", 102);
        }
        return ;
    }


  }
}
#pragma warning restore 168
#pragma warning restore 219
#pragma warning restore 164
#pragma warning restore 162
