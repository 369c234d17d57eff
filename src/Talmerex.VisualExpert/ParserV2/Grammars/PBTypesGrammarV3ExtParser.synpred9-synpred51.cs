/*
 * Speculative match routines for a backtracking ANTLR 3 parser of the grammar named in the
 * comments as PBTypesGrammarV3Ext.g3. Each fragment tries to match a short token sequence or a
 * sub-rule at the current input position. While backtracking is above zero, a fragment reports a
 * mismatch by setting state.failed instead of throwing. EvaluatePredicate runs one fragment with
 * backtracking raised, marks the token stream, reads the outcome and rewinds, so a test never
 * consumes input. The shared state is the parser's state object (backtracking, failed,
 * errorRecovery), the input stream, and the follow stack pushed around sub-rule calls. InitDFAs
 * creates the lookahead automata held in the DFA fields after the base class has initialized its
 * own.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using System;
using Antlr.Runtime;

using Antlr.Runtime.Tree;

public partial class  PBTypesGrammarV3ExtParser : BaseParser 
{
	/// <summary>
	/// Token type numbers used by the set tests below and passed as the second argument of
	/// EnterRule and LeaveRule. The range checks compare LA(1) numerically, so the relative order
	/// of these values decides which token types a range admits.
	/// </summary>
	public const int GREATER = 84;
	public const int LPAREN = 121;
	public const int NATIVE = 134;
	/// <summary>
	/// NATIVE (134) and NEWLINECHAR (136) bound a gap in the set tests of synpred30 and synpred31.
	/// Type 135 alone falls outside that pair of ranges, while 134 and 136 are both inside.
	/// </summary>
	public const int NEWLINECHAR = 136;
	public const int SLSTARTER = 187;
	public const int SL_COMMENT = 188;
	public const int SL_COMMENTS = 189;
	public const int Simple_Latin_Letter = 195;
	public const int Simple_Latin_Lower_Case_Letter = 196;
	public const int Simple_Latin_Upper_Case_Letter = 197;
	public const int T = 198;
	public const int TAB = 199;
	public const int THROWS = 202;
	public const int TO = 205;
	public const int U = 210;
	public const int ULONG = 212;
	public const int UNSIGNEDINTEGER = 213;
	public const int USING = 218;
	public const int V = 219;
	public const int VARIABLES = 220;
	public const int W = 221;
	public const int WITH = 224;
	public const int WITHIN = 225;
	public const int WS = 226;
	public const int X = 227;
	public const int Y = 228;
	/// <summary>
	/// Z (229) is the upper bound of the last range in every set test that reaches "up to Z". A
	/// token type above 229 fails all of those ranges.
	/// </summary>
	public const int Z = 229;

    /** synpred9_PBTypesGrammarV3Ext */
    public void synpred9_PBTypesGrammarV3Ext_fragment() {
        // Speculatively matches access_modif_pred. EnterRule and LeaveRule take the same name and
        // number. LeaveRule sits in the finally block, so the pair stays balanced on an early
        // return after a failure or on an exception.
        this.EnterRule("synpred9_PBTypesGrammarV3Ext_fragment", SLSTARTER);
        try {
            // PBTypesGrammarV3Ext.g3:457:5: ( access_modif_pred )
            // PBTypesGrammarV3Ext.g3:457:5: access_modif_pred
            {
            	// PushFollow records the follow set for this sub-rule call, and PopFollow removes
            	// it before state.failed is checked. This keeps the follow stack balanced whether
            	// or not the sub-rule matched.
            	PushFollow(Follow._access_modif_pred_in_synpred9_PBTypesGrammarV3Ext2123);
            	access_modif_pred();
            	PopFollow();
            	// Under backtracking, a failed match sets state.failed rather than throwing.
            	// Returning at once leaves the flag set for whoever ran the fragment to read.
            	if (state.failed) return;

            }

        }
        finally {
            this.LeaveRule("synpred9_PBTypesGrammarV3Ext_fragment", SLSTARTER);
        }
    }

    /** synpred10_PBTypesGrammarV3Ext */
    public void synpred10_PBTypesGrammarV3Ext_fragment() {
        // Same pattern as synpred9, but tests scope_modif. Synpred11, synpred12 and synpred13 test
        // the same sub-rule from other grammar positions and differ only in their follow set and
        // the number passed to EnterRule and LeaveRule.
        this.EnterRule("synpred10_PBTypesGrammarV3Ext_fragment", SL_COMMENT);
        try {
            // PBTypesGrammarV3Ext.g3:506:5: ( scope_modif )
            // PBTypesGrammarV3Ext.g3:506:5: scope_modif
            {
            	PushFollow(Follow._scope_modif_in_synpred10_PBTypesGrammarV3Ext2375);
            	scope_modif();
            	PopFollow();
            	// A failed scope_modif leaves state.failed true and ends the fragment here, so the
            	// finally block still calls LeaveRule.
            	if (state.failed) return;

            }

        }
        finally {
            this.LeaveRule("synpred10_PBTypesGrammarV3Ext_fragment", SL_COMMENT);
        }
    }

    /** synpred11_PBTypesGrammarV3Ext */
    public void synpred11_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred11_PBTypesGrammarV3Ext_fragment", SL_COMMENTS);
        try {
            // PBTypesGrammarV3Ext.g3:540:5: ( scope_modif )
            // PBTypesGrammarV3Ext.g3:540:5: scope_modif
            {
            	PushFollow(Follow._scope_modif_in_synpred11_PBTypesGrammarV3Ext2813);
            	scope_modif();
            	PopFollow();
            	if (state.failed) return;

            }

        }
        finally {
            this.LeaveRule("synpred11_PBTypesGrammarV3Ext_fragment", SL_COMMENTS);
        }
    }

    /** synpred12_PBTypesGrammarV3Ext */
    public void synpred12_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred12_PBTypesGrammarV3Ext_fragment", STATIC);
        try {
            // PBTypesGrammarV3Ext.g3:554:10: ( scope_modif )
            // PBTypesGrammarV3Ext.g3:554:10: scope_modif
            {
            	PushFollow(Follow._scope_modif_in_synpred12_PBTypesGrammarV3Ext3113);
            	scope_modif();
            	PopFollow();
            	if (state.failed) return;

            }

        }
        finally {
            this.LeaveRule("synpred12_PBTypesGrammarV3Ext_fragment", STATIC);
        }
    }

    /** synpred13_PBTypesGrammarV3Ext */
    public void synpred13_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred13_PBTypesGrammarV3Ext_fragment", STEP);
        try {
            // PBTypesGrammarV3Ext.g3:611:10: ( scope_modif )
            // PBTypesGrammarV3Ext.g3:611:10: scope_modif
            {
            	PushFollow(Follow._scope_modif_in_synpred13_PBTypesGrammarV3Ext3413);
            	scope_modif();
            	PopFollow();
            	if (state.failed) return;

            }

        }
        finally {
            this.LeaveRule("synpred13_PBTypesGrammarV3Ext_fragment", STEP);
        }
    }

    /** synpred14_PBTypesGrammarV3Ext */
    public void synpred14_PBTypesGrammarV3Ext_fragment() {
        // Speculatively matches intrinsic_key. The fragment succeeds only if that whole sub-rule
        // matches from the current token.
        this.EnterRule("synpred14_PBTypesGrammarV3Ext_fragment", STRING);
        try {
            // PBTypesGrammarV3Ext.g3:714:5: ( intrinsic_key )
            // PBTypesGrammarV3Ext.g3:714:5: intrinsic_key
            {
            	PushFollow(Follow._intrinsic_key_in_synpred14_PBTypesGrammarV3Ext4129);
            	intrinsic_key();
            	PopFollow();
            	if (state.failed) return;

            }

        }
        finally {
            this.LeaveRule("synpred14_PBTypesGrammarV3Ext_fragment", STRING);
        }
    }

    /** synpred15_PBTypesGrammarV3Ext */
    public void synpred15_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred15_PBTypesGrammarV3Ext_fragment", SUBROUTINE);
        try {
            // PBTypesGrammarV3Ext.g3:914:5: ( COLON )
            // PBTypesGrammarV3Ext.g3:914:5: COLON
            {
            	// Match consumes COLON only when it is the next token. On a mismatch while
            	// backtracking, Match sets state.failed, which the same line checks. Synpred15 and
            	// synpred16 both test for a single COLON and differ only in follow set and rule
            	// number.
            	this.Match(input,COLON,Follow._COLON_in_synpred15_PBTypesGrammarV3Ext5296); if (state.failed) return ;
            }

        }
        finally {
            this.LeaveRule("synpred15_PBTypesGrammarV3Ext_fragment", SUBROUTINE);
        }
    }

    /** synpred16_PBTypesGrammarV3Ext */
    public void synpred16_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred16_PBTypesGrammarV3Ext_fragment", SUPER);
        try {
            // PBTypesGrammarV3Ext.g3:915:5: ( COLON )
            // PBTypesGrammarV3Ext.g3:915:5: COLON
            {
            	this.Match(input,COLON,Follow._COLON_in_synpred16_PBTypesGrammarV3Ext5333); if (state.failed) return ;
            }

        }
        finally {
            this.LeaveRule("synpred16_PBTypesGrammarV3Ext_fragment", SUPER);
        }
    }

    /** synpred17_PBTypesGrammarV3Ext */
    public void synpred17_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred17_PBTypesGrammarV3Ext_fragment", Simple_Latin_Letter);
        try {
            // PBTypesGrammarV3Ext.g3:1046:5: ( PLUS COLON )
            // PBTypesGrammarV3Ext.g3:1046:5: PLUS COLON
            {
            	// Two-token test: PLUS and then COLON must follow in that order. PLUS followed by
            	// COLON succeeds. PLUS followed by any other token fails at the second Match after
            	// PLUS was already consumed; the rewind in EvaluatePredicate undoes that
            	// consumption.
            	this.Match(input,PLUS,Follow._PLUS_in_synpred17_PBTypesGrammarV3Ext5403); if (state.failed) return ;
            	this.Match(input,COLON,Follow._COLON_in_synpred17_PBTypesGrammarV3Ext5405); if (state.failed) return ;
            }

        }
        finally {
            this.LeaveRule("synpred17_PBTypesGrammarV3Ext_fragment", Simple_Latin_Letter);
        }
    }

    /** synpred18_PBTypesGrammarV3Ext */
    public void synpred18_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred18_PBTypesGrammarV3Ext_fragment", Simple_Latin_Lower_Case_Letter);
        try {
            // PBTypesGrammarV3Ext.g3:1432:5: ( sql_statement_specialized_call_predicate )
            // PBTypesGrammarV3Ext.g3:1432:5: sql_statement_specialized_call_predicate
            {
            	// Speculatively matches sql_statement_specialized_call_predicate, a sub-rule used
            	// here only as a lookahead test.
            	PushFollow(Follow._sql_statement_specialized_call_predicate_in_synpred18_PBTypesGrammarV3Ext5937);
            	sql_statement_specialized_call_predicate();
            	PopFollow();
            	if (state.failed) return;

            }

        }
        finally {
            this.LeaveRule("synpred18_PBTypesGrammarV3Ext_fragment", Simple_Latin_Lower_Case_Letter);
        }
    }

    /** synpred19_PBTypesGrammarV3Ext */
    public void synpred19_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred19_PBTypesGrammarV3Ext_fragment", Simple_Latin_Upper_Case_Letter);
        try {
            // PBTypesGrammarV3Ext.g3:1437:7: ( describe_sql_statement_predicate )
            // PBTypesGrammarV3Ext.g3:1437:7: describe_sql_statement_predicate
            {
            	// Speculatively matches describe_sql_statement_predicate with the same push, call,
            	// pop and failure check as the other sub-rule fragments.
            	PushFollow(Follow._describe_sql_statement_predicate_in_synpred19_PBTypesGrammarV3Ext5952);
            	describe_sql_statement_predicate();
            	PopFollow();
            	if (state.failed) return;

            }

        }
        finally {
            this.LeaveRule("synpred19_PBTypesGrammarV3Ext_fragment", Simple_Latin_Upper_Case_Letter);
        }
    }

    /** synpred20_PBTypesGrammarV3Ext */
    public void synpred20_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred20_PBTypesGrammarV3Ext_fragment", T);
        try {
            // PBTypesGrammarV3Ext.g3:1444:7: ( lvalue_sub )
            // PBTypesGrammarV3Ext.g3:1444:7: lvalue_sub
            {
            	// Speculatively matches lvalue_sub. Success here only means the tokens fit that
            	// sub-rule; the consumed tokens are given back when the caller rewinds.
            	PushFollow(Follow._lvalue_sub_in_synpred20_PBTypesGrammarV3Ext5969);
            	lvalue_sub();
            	PopFollow();
            	if (state.failed) return;

            }

        }
        finally {
            this.LeaveRule("synpred20_PBTypesGrammarV3Ext_fragment", T);
        }
    }

    /** synpred21_PBTypesGrammarV3Ext */
    public void synpred21_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred21_PBTypesGrammarV3Ext_fragment", TAB);
        try {
            // PBTypesGrammarV3Ext.g3:1487:5: ( constant_decl_sub_predicate )
            // PBTypesGrammarV3Ext.g3:1487:5: constant_decl_sub_predicate
            {
            	// Speculatively matches constant_decl_sub_predicate.
            	PushFollow(Follow._constant_decl_sub_predicate_in_synpred21_PBTypesGrammarV3Ext6033);
            	constant_decl_sub_predicate();
            	PopFollow();
            	if (state.failed) return;

            }

        }
        finally {
            this.LeaveRule("synpred21_PBTypesGrammarV3Ext_fragment", TAB);
        }
    }

    /** synpred22_PBTypesGrammarV3Ext */
    public void synpred22_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred22_PBTypesGrammarV3Ext_fragment", THEN);
        try {
            // PBTypesGrammarV3Ext.g3:1488:5: ( do_while_loop_statement_predicate )
            // PBTypesGrammarV3Ext.g3:1488:5: do_while_loop_statement_predicate
            {
            	// Speculatively matches do_while_loop_statement_predicate. Synpred23 below tests
            	// do_loop_while_statement_predicate from the neighbouring grammar position.
            	PushFollow(Follow._do_while_loop_statement_predicate_in_synpred22_PBTypesGrammarV3Ext6045);
            	do_while_loop_statement_predicate();
            	PopFollow();
            	if (state.failed) return;

            }

        }
        finally {
            this.LeaveRule("synpred22_PBTypesGrammarV3Ext_fragment", THEN);
        }
    }

    /** synpred23_PBTypesGrammarV3Ext */
    public void synpred23_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred23_PBTypesGrammarV3Ext_fragment", THROW);
        try {
            // PBTypesGrammarV3Ext.g3:1489:5: ( do_loop_while_statement_predicate )
            // PBTypesGrammarV3Ext.g3:1489:5: do_loop_while_statement_predicate
            {
            	PushFollow(Follow._do_loop_while_statement_predicate_in_synpred23_PBTypesGrammarV3Ext6060);
            	do_loop_while_statement_predicate();
            	PopFollow();
            	if (state.failed) return;

            }

        }
        finally {
            this.LeaveRule("synpred23_PBTypesGrammarV3Ext_fragment", THROW);
        }
    }

    /** synpred24_PBTypesGrammarV3Ext */
    public void synpred24_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred24_PBTypesGrammarV3Ext_fragment", THROWS);
        try {
            // PBTypesGrammarV3Ext.g3:1493:5: ( label_stat )
            // PBTypesGrammarV3Ext.g3:1493:5: label_stat
            {
            	// Speculatively matches label_stat.
            	PushFollow(Follow._label_stat_in_synpred24_PBTypesGrammarV3Ext6079);
            	label_stat();
            	PopFollow();
            	if (state.failed) return;

            }

        }
        finally {
            this.LeaveRule("synpred24_PBTypesGrammarV3Ext_fragment", THROWS);
        }
    }

    /** synpred25_PBTypesGrammarV3Ext */
    public void synpred25_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred25_PBTypesGrammarV3Ext_fragment", TIME);
        try {
            // PBTypesGrammarV3Ext.g3:1562:5: ( identifier delim )
            // PBTypesGrammarV3Ext.g3:1562:5: identifier delim
            {
            	// identifier must match and then delim must follow. A failure inside identifier
            	// returns before delim is tried, so delim is never called after a failed
            	// identifier.
            	PushFollow(Follow._identifier_in_synpred25_PBTypesGrammarV3Ext6126);
            	identifier();
            	PopFollow();
            	if (state.failed) return;
            	// The second sub-rule call gets its own follow-set push and pop, so each call
            	// leaves the follow stack as it found it.
            	PushFollow(Follow._delim_in_synpred25_PBTypesGrammarV3Ext6128);
            	delim();
            	PopFollow();
            	if (state.failed) return;

            }

        }
        finally {
            this.LeaveRule("synpred25_PBTypesGrammarV3Ext_fragment", TIME);
        }
    }

    /** synpred26_PBTypesGrammarV3Ext */
    public void synpred26_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred26_PBTypesGrammarV3Ext_fragment", TIMETYPE);
        try {
            // PBTypesGrammarV3Ext.g3:1683:6: ( ~ ( ELSE ) )
            {
            	// Set test that the grammar comment gives as every token except ELSE. LA(1) must
            	// lie in 4..E or ELSEIF..Z, both inclusive. EOF (-1) and types below 4 fail both
            	// ranges.
            	if ((input.LA(1) >= 4 && input.LA(1) <= E) || (input.LA(1) >= ELSEIF && input.LA(1) <= Z)) 
            	{
            	    // On a hit, the single token is consumed directly and both errorRecovery and
            	    // failed are cleared, which marks the set match as a success.
            	    input.Consume();
            	    this.state.errorRecovery = false;this.state.failed = false;
            	}
            	else 
            	{
            	    // While backtracking, the mismatch is reported only by setting state.failed
            	    // and returning. Outside backtracking, a MismatchedSetException is thrown
            	    // instead. EvaluatePredicate raises backtracking before running a fragment, so
            	    // that path uses the flag.
            	    if (this.state.backtracking > 0) {this.state.failed = true; return ;}
            	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    throw mse;
            	}

            }

        }
        finally {
            this.LeaveRule("synpred26_PBTypesGrammarV3Ext_fragment", TIMETYPE);
        }
    }

    /** synpred27_PBTypesGrammarV3Ext */
    public void synpred27_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred27_PBTypesGrammarV3Ext_fragment", TO);
        try {
            // PBTypesGrammarV3Ext.g3:1773:6: ( LPAREN )
            // PBTypesGrammarV3Ext.g3:1773:6: LPAREN
            {
            	// Succeeds only when the next token is LPAREN. Synpred34, synpred36, synpred39,
            	// synpred41 and synpred51 make the same one-token test from other grammar
            	// positions.
            	this.Match(input,LPAREN,Follow._LPAREN_in_synpred27_PBTypesGrammarV3Ext7620); if (state.failed) return ;
            }

        }
        finally {
            this.LeaveRule("synpred27_PBTypesGrammarV3Ext_fragment", TO);
        }
    }

    /** synpred28_PBTypesGrammarV3Ext */
    public void synpred28_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred28_PBTypesGrammarV3Ext_fragment", TRIGGER);
        try {
            // PBTypesGrammarV3Ext.g3:2288:5: ( HALT CLOSE )
            // PBTypesGrammarV3Ext.g3:2288:5: HALT CLOSE
            {
            	// HALT must be followed immediately by CLOSE. HALT alone, or HALT followed by
            	// another token, fails at the second Match.
            	this.Match(input,HALT,Follow._HALT_in_synpred28_PBTypesGrammarV3Ext8439); if (state.failed) return ;
            	this.Match(input,CLOSE,Follow._CLOSE_in_synpred28_PBTypesGrammarV3Ext8441); if (state.failed) return ;
            }

        }
        finally {
            this.LeaveRule("synpred28_PBTypesGrammarV3Ext_fragment", TRIGGER);
        }
    }

    /** synpred29_PBTypesGrammarV3Ext */
    public void synpred29_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred29_PBTypesGrammarV3Ext_fragment", TRUE);
        try {
            // PBTypesGrammarV3Ext.g3:2305:5: ( STEP )
            // PBTypesGrammarV3Ext.g3:2305:5: STEP
            {
            	// Succeeds only when the next token is STEP.
            	this.Match(input,STEP,Follow._STEP_in_synpred29_PBTypesGrammarV3Ext8517); if (state.failed) return ;
            }

        }
        finally {
            this.LeaveRule("synpred29_PBTypesGrammarV3Ext_fragment", TRUE);
        }
    }

    /** synpred30_PBTypesGrammarV3Ext */
    public void synpred30_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred30_PBTypesGrammarV3Ext_fragment", TRY);
        try {
            {
            	// HashELSE must match first. Only then is the following token checked against the
            	// set.
            	this.Match(input,HashELSE,Follow._HashELSE_in_synpred30_PBTypesGrammarV3Ext8758); if (state.failed) return ;
            	// The token after HashELSE must fall in 4..NATIVE, NEWLINECHAR..SELECTBLOB or
            	// SHARED..Z. For example, types 134 and 136 pass while 135 fails, and any type
            	// strictly between SELECTBLOB and SHARED also fails. Exactly one token is consumed
            	// after HashELSE.
            	if ((input.LA(1) >= 4 && input.LA(1) <= NATIVE) || (input.LA(1) >= NEWLINECHAR && input.LA(1) <= SELECTBLOB) || (input.LA(1) >= SHARED && input.LA(1) <= Z)) 
            	{
            	    // Consuming the token and clearing failed marks the two-token sequence as
            	    // matched.
            	    input.Consume();
            	    this.state.errorRecovery = false;this.state.failed = false;
            	}
            	else 
            	{
            	    if (this.state.backtracking > 0) {this.state.failed = true; return ;}
            	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    throw mse;
            	}

            }

        }
        finally {
            this.LeaveRule("synpred30_PBTypesGrammarV3Ext_fragment", TRY);
        }
    }

    /** synpred31_PBTypesGrammarV3Ext */
    public void synpred31_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred31_PBTypesGrammarV3Ext_fragment", TYPE);
        try {
            {
            	// Same two-step test as synpred30, with ELSE in place of HashELSE and the same
            	// three ranges for the token that follows.
            	Match(input,ELSE,Follow._ELSE_in_synpred31_PBTypesGrammarV3Ext8950); if (state.failed) return ;
            	if ((input.LA(1) >= 4 && input.LA(1) <= NATIVE) || (input.LA(1) >= NEWLINECHAR && input.LA(1) <= SELECTBLOB) || (input.LA(1) >= SHARED && input.LA(1) <= Z)) 
            	{
            	    input.Consume();
            	    this.state.errorRecovery = false;this.state.failed = false;
            	}
            	else 
            	{
            	    if (this.state.backtracking > 0) {this.state.failed = true; return ;}
            	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    throw mse;
            	}


            }

        }
        finally {
            this.LeaveRule("synpred31_PBTypesGrammarV3Ext_fragment", TYPE);
        }
    }

    /** synpred32_PBTypesGrammarV3Ext */
    public void synpred32_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred32_PBTypesGrammarV3Ext_fragment", U);
        try {
            // PBTypesGrammarV3Ext.g3:3108:6: ( LPAREN | SELECT )
            // PBTypesGrammarV3Ext.g3:
            {
            	// Accepts either LPAREN or SELECT as one token and consumes it. Any other token,
            	// including EOF, fails.
            	if ( input.LA(1) == LPAREN || input.LA(1) == SELECT ) 
            	{
            	    input.Consume();
            	    this.state.errorRecovery = false;this.state.failed = false;
            	}
            	else 
            	{
            	    if (this.state.backtracking > 0) {this.state.failed = true; return ;}
            	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    throw mse;
            	}

            }

        }
        finally {
            this.LeaveRule("synpred32_PBTypesGrammarV3Ext_fragment", U);
        }
    }

    /** synpred33_PBTypesGrammarV3Ext */
    public void synpred33_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred33_PBTypesGrammarV3Ext_fragment", UINT);
        try {
            // PBTypesGrammarV3Ext.g3:3156:5: ( stored_procedure_predicate )
            // PBTypesGrammarV3Ext.g3:3156:5: stored_procedure_predicate
            {
            	// Speculatively matches stored_procedure_predicate. Synpred38 runs the same
            	// sub-rule from another grammar position with its own follow set.
            	PushFollow(Follow._stored_procedure_predicate_in_synpred33_PBTypesGrammarV3Ext9856);
            	stored_procedure_predicate();
            	PopFollow();
            	if (state.failed) return;

            }

        }
        finally {
            this.LeaveRule("synpred33_PBTypesGrammarV3Ext_fragment", UINT);
        }
    }

    /** synpred34_PBTypesGrammarV3Ext */
    public void synpred34_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred34_PBTypesGrammarV3Ext_fragment", ULONG);
        try {
            // PBTypesGrammarV3Ext.g3:3240:5: ( LPAREN )
            // PBTypesGrammarV3Ext.g3:3240:5: LPAREN
            {
            	this.Match(input,LPAREN,Follow._LPAREN_in_synpred34_PBTypesGrammarV3Ext9940); if (state.failed) return ;
            }

        }
        finally {
            this.LeaveRule("synpred34_PBTypesGrammarV3Ext_fragment", ULONG);
        }
    }

    /** synpred35_PBTypesGrammarV3Ext */
    public void synpred35_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred35_PBTypesGrammarV3Ext_fragment", UNSIGNEDINTEGER);
        try {
            // PBTypesGrammarV3Ext.g3:3492:6: ( COLON )
            // PBTypesGrammarV3Ext.g3:3492:6: COLON
            {
            	// Single COLON test. Synpred40 and synpred42 repeat it from other grammar
            	// positions.
            	this.Match(input,COLON,Follow._COLON_in_synpred35_PBTypesGrammarV3Ext10060); if (state.failed) return ;
            }

        }
        finally {
            this.LeaveRule("synpred35_PBTypesGrammarV3Ext_fragment", UNSIGNEDINTEGER);
        }
    }

    /** synpred36_PBTypesGrammarV3Ext */
    public void synpred36_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred36_PBTypesGrammarV3Ext_fragment", UNSIGNEDLONG);
        try {
            // PBTypesGrammarV3Ext.g3:3849:5: ( LPAREN )
            // PBTypesGrammarV3Ext.g3:3849:5: LPAREN
            {
            	this.Match(input,LPAREN,Follow._LPAREN_in_synpred36_PBTypesGrammarV3Ext10257); if (state.failed) return ;
            }

        }
        finally {
            this.LeaveRule("synpred36_PBTypesGrammarV3Ext_fragment", UNSIGNEDLONG);
        }
    }

    /** synpred37_PBTypesGrammarV3Ext */
    public void synpred37_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred37_PBTypesGrammarV3Ext_fragment", UNTIL);
        try {
            // PBTypesGrammarV3Ext.g3:3960:7: ( LPAREN | SELECT | WITH )
            // PBTypesGrammarV3Ext.g3:
            {
            	// Accepts LPAREN, SELECT or WITH (224) as the next token and consumes it. Every
            	// other token fails the fragment.
            	if (input.LA(1) == LPAREN || input.LA(1) == SELECT || input.LA(1) == WITH) 
            	{
            	    input.Consume();
            	    this.state.errorRecovery = false;this.state.failed = false;
            	}
            	else 
            	{
            	    if (this.state.backtracking > 0) {this.state.failed = true; return ;}
            	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    throw mse;
            	}


            }

        }
        finally {
            this.LeaveRule("synpred37_PBTypesGrammarV3Ext_fragment", UNTIL);
        }
    }

    /** synpred38_PBTypesGrammarV3Ext */
    public void synpred38_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred38_PBTypesGrammarV3Ext_fragment", UPDATE);
        try {
            // PBTypesGrammarV3Ext.g3:4024:5: ( stored_procedure_predicate )
            // PBTypesGrammarV3Ext.g3:4024:5: stored_procedure_predicate
            {
            	PushFollow(Follow._stored_procedure_predicate_in_synpred38_PBTypesGrammarV3Ext10499);
            	stored_procedure_predicate();
            	PopFollow();
            	if (state.failed) return;

            }

        }
        finally {
            this.LeaveRule("synpred38_PBTypesGrammarV3Ext_fragment", UPDATE);
        }
    }

    /** synpred39_PBTypesGrammarV3Ext */
    public void synpred39_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred39_PBTypesGrammarV3Ext_fragment", UPDATEBLOB);
        try {
            // PBTypesGrammarV3Ext.g3:4056:5: ( LPAREN )
            // PBTypesGrammarV3Ext.g3:4056:5: LPAREN
            {
            	this.Match(input,LPAREN,Follow._LPAREN_in_synpred39_PBTypesGrammarV3Ext10583); if (state.failed) return ;
            }

        }
        finally {
            this.LeaveRule("synpred39_PBTypesGrammarV3Ext_fragment", UPDATEBLOB);
        }
    }

    /** synpred40_PBTypesGrammarV3Ext */
    public void synpred40_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred40_PBTypesGrammarV3Ext_fragment", USING);
        try {
            // PBTypesGrammarV3Ext.g3:4179:6: ( COLON )
            // PBTypesGrammarV3Ext.g3:4179:6: COLON
            {
            	this.Match(input,COLON,Follow._COLON_in_synpred40_PBTypesGrammarV3Ext10703); if (state.failed) return ;
            }

        }
        finally {
            this.LeaveRule("synpred40_PBTypesGrammarV3Ext_fragment", USING);
        }
    }

    /** synpred41_PBTypesGrammarV3Ext */
    public void synpred41_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred41_PBTypesGrammarV3Ext_fragment", V);
        try {
            // PBTypesGrammarV3Ext.g3:4312:5: ( LPAREN )
            // PBTypesGrammarV3Ext.g3:4312:5: LPAREN
            {
            	this.Match(input,LPAREN,Follow._LPAREN_in_synpred41_PBTypesGrammarV3Ext10900); if (state.failed) return ;
            }

        }
        finally {
            this.LeaveRule("synpred41_PBTypesGrammarV3Ext_fragment", V);
        }
    }

    /** synpred42_PBTypesGrammarV3Ext */
    public void synpred42_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred42_PBTypesGrammarV3Ext_fragment", VARIABLES);
        try {
            // PBTypesGrammarV3Ext.g3:4571:5: ( COLON )
            // PBTypesGrammarV3Ext.g3:4571:5: COLON
            {
            	this.Match(input,COLON,Follow._COLON_in_synpred42_PBTypesGrammarV3Ext11220); if (state.failed) return ;
            }

        }
        finally {
            this.LeaveRule("synpred42_PBTypesGrammarV3Ext_fragment", VARIABLES);
        }
    }

    /** synpred43_PBTypesGrammarV3Ext */
    public void synpred43_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred43_PBTypesGrammarV3Ext_fragment", W);
        try {
            // PBTypesGrammarV3Ext.g3:4837:5: ( arrayPart )
            // PBTypesGrammarV3Ext.g3:4837:5: arrayPart
            {
            	// Speculatively matches arrayPart. Synpred44, synpred45 and synpred46 run the same
            	// sub-rule from three other grammar positions.
            	PushFollow(Follow._arrayPart_in_synpred43_PBTypesGrammarV3Ext11469);
            	arrayPart();
            	PopFollow();
            	if (state.failed) return;

            }

        }
        finally {
            this.LeaveRule("synpred43_PBTypesGrammarV3Ext_fragment", W);
        }
    }

    /** synpred44_PBTypesGrammarV3Ext */
    public void synpred44_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred44_PBTypesGrammarV3Ext_fragment", WHILE);
        try {
            // PBTypesGrammarV3Ext.g3:4844:5: ( arrayPart )
            // PBTypesGrammarV3Ext.g3:4844:5: arrayPart
            {
            	PushFollow(Follow._arrayPart_in_synpred44_PBTypesGrammarV3Ext11512);
            	arrayPart();
            	PopFollow();
            	if (state.failed) return;

            }

        }
        finally {
            this.LeaveRule("synpred44_PBTypesGrammarV3Ext_fragment", WHILE);
        }
    }

    /** synpred45_PBTypesGrammarV3Ext */
    public void synpred45_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred45_PBTypesGrammarV3Ext_fragment", WINDOW);
        try {
            // PBTypesGrammarV3Ext.g3:4845:5: ( arrayPart )
            // PBTypesGrammarV3Ext.g3:4845:5: arrayPart
            {
            	PushFollow(Follow._arrayPart_in_synpred45_PBTypesGrammarV3Ext11552);
            	arrayPart();
            	PopFollow();
            	if (state.failed) return;

            }

        }
        finally {
            this.LeaveRule("synpred45_PBTypesGrammarV3Ext_fragment", WINDOW);
        }
    }

    /** synpred46_PBTypesGrammarV3Ext */
    public void synpred46_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred46_PBTypesGrammarV3Ext_fragment", WITH);
        try {
            // PBTypesGrammarV3Ext.g3:4846:5: ( arrayPart )
            // PBTypesGrammarV3Ext.g3:4846:5: arrayPart
            {
            	PushFollow(Follow._arrayPart_in_synpred46_PBTypesGrammarV3Ext11595);
            	arrayPart();
            	PopFollow();
            	if (state.failed) return;

            }

        }
        finally {
            this.LeaveRule("synpred46_PBTypesGrammarV3Ext_fragment", WITH);
        }
    }

    /** synpred47_PBTypesGrammarV3Ext */
    public void synpred47_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred47_PBTypesGrammarV3Ext_fragment", WITHIN);
        try {
            // PBTypesGrammarV3Ext.g3:4902:5: ( identifier_name EQUAL ( GREATER )? )
            // PBTypesGrammarV3Ext.g3:4902:5: identifier_name EQUAL ( GREATER )?
            {
            	// identifier_name must match, then EQUAL, then an optional GREATER. A failure in
            	// either required part ends the fragment before the optional token is looked at.
            	PushFollow(Follow._identifier_name_in_synpred47_PBTypesGrammarV3Ext11696);
            	identifier_name();
            	PopFollow();
            	if (state.failed) return;
            	Match(input,EQUAL,Follow._EQUAL_in_synpred47_PBTypesGrammarV3Ext11700); if (state.failed) return ;
            	// PBTypesGrammarV3Ext.g3:4902:27: ( GREATER )?
            	int alt161 = 2;
            	try 
            	{
            	    int LA161_0 = input.LA(1);

            	    if ( (LA161_0 == GREATER) )
            	    {
            	        alt161 = 1;
            	    }
            	}
            	finally 
            	{
            	}
            	// Only case 1 has a branch. With alt161 equal to 2, nothing is matched and the
            	// fragment succeeds without GREATER.
            	switch (alt161) 
            	{
            	    case 1 :
            	        // PBTypesGrammarV3Ext.g3:0:0: GREATER
            	        {
            	        	// Reached only after LA(1) was seen to be GREATER, so this Match
            	        	// consumes it.
            	        	Match(input,GREATER,Follow._GREATER_in_synpred47_PBTypesGrammarV3Ext11702); if (state.failed) return ;

            	        }
            	        break;

            	}


            }

        }
        finally {
            this.LeaveRule("synpred47_PBTypesGrammarV3Ext_fragment", WITHIN);
        }
    }

    /** synpred48_PBTypesGrammarV3Ext */
    public void synpred48_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred48_PBTypesGrammarV3Ext_fragment", WS);
        try {
            // PBTypesGrammarV3Ext.g3:4915:6: ( IN | INPUT | OUT | OUTPUT )
            // PBTypesGrammarV3Ext.g3:
            {
            	// Accepts IN, INPUT, or any token type from OUT through OUTPUT inclusive. The
            	// range form admits every type numbered between those two bounds.
            	if (input.LA(1) == IN || input.LA(1) == INPUT || (input.LA(1) >= OUT && input.LA(1) <= OUTPUT)) 
            	{
            	    input.Consume();
            	    this.state.errorRecovery = false;this.state.failed = false;
            	}
            	else 
            	{
            	    if (this.state.backtracking > 0) {this.state.failed = true; return ;}
            	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    throw mse;
            	}

            }

        }
        finally {
            this.LeaveRule("synpred48_PBTypesGrammarV3Ext_fragment", WS);
        }
    }

    /** synpred49_PBTypesGrammarV3Ext */
    public void synpred49_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred49_PBTypesGrammarV3Ext_fragment", X);
        try {
            // PBTypesGrammarV3Ext.g3:4920:6: ( IN | INPUT | OUT | OUTPUT )
            // PBTypesGrammarV3Ext.g3:
            {
            	// Same four-way set as synpred48, tested from another grammar position with its
            	// own rule number.
            	if (input.LA(1) == IN || input.LA(1) == INPUT || (input.LA(1) >= OUT && input.LA(1) <= OUTPUT)) 
            	{
            	    input.Consume();
            	    this.state.errorRecovery = false;this.state.failed = false;
            	}
            	else 
            	{
            	    if (this.state.backtracking > 0) {this.state.failed = true; return ;}
            	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    throw mse;
            	}

            }

        }
        finally {
            this.LeaveRule("synpred49_PBTypesGrammarV3Ext_fragment", X);
        }
    }

    /** synpred50_PBTypesGrammarV3Ext */
    public void synpred50_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred50_PBTypesGrammarV3Ext_fragment", Y);
        try {
            // PBTypesGrammarV3Ext.g3:5333:5: ( COLON identifier_name )
            // PBTypesGrammarV3Ext.g3:5333:5: COLON identifier_name
            {
            	// COLON must be followed by identifier_name. A COLON with no identifier_name after
            	// it fails the fragment.
            	Match(input,COLON,Follow._COLON_in_synpred50_PBTypesGrammarV3Ext12867); if (state.failed) return ;
            	PushFollow(Follow._identifier_name_in_synpred50_PBTypesGrammarV3Ext12869);
            	identifier_name();
            	PopFollow();
            	if (state.failed) return;

            }

        }
        finally {
            this.LeaveRule("synpred50_PBTypesGrammarV3Ext_fragment", Y);
        }
    }

    /** synpred51_PBTypesGrammarV3Ext */
    public void synpred51_PBTypesGrammarV3Ext_fragment() {
        this.EnterRule("synpred51_PBTypesGrammarV3Ext_fragment", Z);
        try {
            // PBTypesGrammarV3Ext.g3:6030:3: ( LPAREN )
            // PBTypesGrammarV3Ext.g3:6030:3: LPAREN
            {
            	// Succeeds only when the next token is LPAREN.
            	this.Match(input,LPAREN,Follow._LPAREN_in_synpred51_PBTypesGrammarV3Ext14110); if (state.failed) return ;
            }

        }
        finally {
            this.LeaveRule("synpred51_PBTypesGrammarV3Ext_fragment", Z);
        }
    }

    /// <summary>
    /// Runs one fragment speculatively and returns whether it matched, leaving the input position
    /// unchanged. Backtracking is raised first, so every Match and set test in the fragment reports
    /// failure through state.failed instead of throwing. A nested call raises the count further and
    /// undoes only its own increment.
    /// </summary>
    private bool EvaluatePredicate(System.Action fragment)
    {
        bool success = false;
        this.state.backtracking++;
        try
        {
            // Mark records the current position so that Rewind can return to it whether the
            // fragment consumed zero, one or many tokens.
            int start = this.input.Mark();
            try 
            {
                // The fragment runs with backtracking above zero, so the set tests and Match calls
                // shown above signal a mismatch by setting state.failed.
                fragment(); // can never throw exception
            }
            catch (RecognitionException re) 
            {
                // A RecognitionException that escapes anyway is written to standard error and not
                // rethrown. The outcome is then taken from state.failed as usual.
                Console.Error.WriteLine("impossible: "+re);
            }
            // failed must be read here, before it is cleared below. A fragment that returned early
            // after a mismatch leaves it true, which gives false.
            success = !this.state.failed;
            // Rewinding undoes every consumed token. For example, a fragment that matched HALT
            // CLOSE leaves LA(1) on HALT again.
            this.input.Rewind(start);
        }
        finally
        {
        }
        // Restores the counter and clears failed, so later parsing by the caller does not treat
        // this predicate's failure as its own.
        this.state.backtracking--;
        this.state.failed = false;
        return success;
    }

    #region DFA
    /// <summary>
    /// Lookahead automata, each null until InitDFAs assigns it.
    /// </summary>
    private DFA27 dfa27;
    private DFA28 dfa28;
    private DFA38 dfa38;
    private DFA65 dfa65;
    private DFA71 dfa71;
    private DFA132 dfa132;
    private DFA316 dfa316;

    /// <summary>
    /// Calls the base initialization first, then creates each automaton with this parser as its
    /// owner. All of them except dfa132 also get a special-state handler bound to the
    /// SpecialStateTransition method with the matching number.
    /// </summary>
    protected override void InitDFAs()
    {
        base.InitDFAs();
        
        this.dfa27 = new DFA27(this, new SpecialStateTransitionHandler(SpecialStateTransition27));
    	this.dfa28 = new DFA28(this, new SpecialStateTransitionHandler(SpecialStateTransition28));
    	this.dfa38 = new DFA38(this, new SpecialStateTransitionHandler(SpecialStateTransition38));
    	this.dfa65 = new DFA65(this, new SpecialStateTransitionHandler(SpecialStateTransition65));
    	this.dfa71 = new DFA71(this, new SpecialStateTransitionHandler(SpecialStateTransition71));
    	// dfa132 is built with the parser alone and no special-state handler.
    	this.dfa132 = new DFA132(this);
    	this.dfa316 = new DFA316(this, new SpecialStateTransitionHandler(SpecialStateTransition316));
    }

    #endregion
}
}
