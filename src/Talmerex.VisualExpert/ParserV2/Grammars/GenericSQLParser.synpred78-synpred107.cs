/*
 * Speculative tests that each try to match a short run of tokens (a set operator, a time zone
 * suffix, an alias, a bracket or comma) and report the result only through state.failed.
 * EvaluatePredicate runs one such test with the backtracking level raised and the stream marked,
 * then rewinds, so a test never consumes tokens for the real parse. The SpecialStateTransition
 * methods are callbacks that prediction DFAs call at states the next token alone cannot settle.
 * Each one rewinds to the start of the decision, runs a test through EvaluatePredicate, restores
 * the look-ahead position and returns the next DFA state. InitDFAs must run before any decision
 * that uses these DFAs, because it creates each one and ties it to its callback.
 */
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
    public partial class GenericSQLParser : BaseParser {
        // $ANTLR start synpred78_GenericSQL_fragment
        public void synpred78_GenericSQL_fragment() {
            // Tests whether an escaped identifier sequence is followed by a comma or a closing
            // square bracket. EnterRule and the LeaveRule in the finally block carry the same
            // number, so entry and exit stay paired even on an early return or a throw.
            EnterRule("synpred78_GenericSQL_fragment", 357);
            try {
                {
                    // PushFollow records the tokens that may follow this call, so error recovery
                    // inside identifier_esc_seq knows where to resync. PopFollow must run after
                    // the call returns to keep that stack balanced.
                    PushFollow(Follow._identifier_esc_seq_in_synpred78_GenericSQL11860);
                    identifier_esc_seq();
                    PopFollow();
                    // Under backtracking a failed sub-rule sets state.failed instead of throwing,
                    // so every call is followed by this check and the test stops at the first
                    // failure.
                    if (state.failed) return ;
                    // The set match is done inline: either token kind is accepted and consumed. An
                    // identifier followed by "," or "]" passes, while one followed by "." fails
                    // here.
                    if (input.LA(1) == COMMA || input.LA(1) == RSQUARE) {
                        input.Consume();
                        // A successful match clears errorRecovery and failed, so a stale flag
                        // cannot leak into the next step.
                        state.errorRecovery = false;
                        state.failed = false;
                    }
                    else {
                        // While speculating, a mismatch is reported only through state.failed.
                        // Outside backtracking the same mismatch becomes a MismatchedSetException
                        // for the caller's error handling.
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        MismatchedSetException mse = new MismatchedSetException(null,input);
                        throw mse;
                    }
                }
            }
            finally {
                LeaveRule("synpred78_GenericSQL_fragment", 357);
                // do for sure before leaving
            }
        }

        // $ANTLR end synpred78_GenericSQL_fragment

        // $ANTLR start synpred79_GenericSQL_fragment
        public void synpred79_GenericSQL_fragment() {
            EnterRule("synpred79_GenericSQL_fragment", 358);
            try {
                {
                    // Succeeds whenever an escaped identifier sequence starts here. Unlike the
                    // test above, it places no demand on the token that follows.
                    PushFollow(Follow._identifier_esc_seq_in_synpred79_GenericSQL11906);
                    identifier_esc_seq();
                    PopFollow();
                    if (state.failed) return ;
                }
            }
            finally {
                LeaveRule("synpred79_GenericSQL_fragment", 358);
                // do for sure before leaving
            }
        }

        // $ANTLR end synpred79_GenericSQL_fragment

        // $ANTLR start synpred80_GenericSQL_fragment
        public void synpred80_GenericSQL_fragment() {
            EnterRule("synpred80_GenericSQL_fragment", 359);
            try {
                {
                    // Accepts exactly one DOT or MINUS token; any other token fails the test.
                    if (input.LA(1) == DOT || input.LA(1) == MINUS) {
                        input.Consume();
                        state.errorRecovery = false;
                        state.failed = false;
                    }
                    else {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        MismatchedSetException mse = new MismatchedSetException(null,input);
                        throw mse;
                    }
                }
            }
            finally {
                LeaveRule("synpred80_GenericSQL_fragment", 359);
                // do for sure before leaving
            }
        }

        // $ANTLR end synpred80_GenericSQL_fragment

        // $ANTLR start synpred81_GenericSQL_fragment
        public void synpred81_GenericSQL_fragment() {
            EnterRule("synpred81_GenericSQL_fragment", 360);
            try {
                {
                    // Succeeds when the optional extension part of an identifier specification can
                    // be matched at the current token.
                    PushFollow(Follow._idSPEC_var_EXTEND_Optional_part_in_synpred81_GenericSQL12699);
                    idSPEC_var_EXTEND_Optional_part();
                    PopFollow();
                    if (state.failed) return ;
                }
            }
            finally {
                LeaveRule("synpred81_GenericSQL_fragment", 360);
                // do for sure before leaving
            }
        }

        // $ANTLR end synpred81_GenericSQL_fragment

        // $ANTLR start synpred82_GenericSQL_fragment
        public void synpred82_GenericSQL_fragment() {
            EnterRule("synpred82_GenericSQL_fragment", 361);
            try {
                {
                    // Three tokens must appear in this order: FROM, NOMBRE, FOR. Each Match sets
                    // state.failed on a mismatch while speculating, so the first wrong token ends
                    // the test.
                    Match(input,FROM,Follow._FROM_in_synpred82_GenericSQL12885); if (state.failed) return ;
                    Match(input,NOMBRE,Follow._NOMBRE_in_synpred82_GenericSQL12887); if (state.failed) return ;
                    Match(input,FOR,Follow._FOR_in_synpred82_GenericSQL12889); if (state.failed) return ;
                }
            }
            finally {
                LeaveRule("synpred82_GenericSQL_fragment", 361);
                // do for sure before leaving
            }
        }

        // $ANTLR end synpred82_GenericSQL_fragment

        // $ANTLR start synpred83_GenericSQL_fragment
        public void synpred83_GenericSQL_fragment() {
            EnterRule("synpred83_GenericSQL_fragment", 362);
            try {
                {
                    // Matches WITH, an optional local keyword, then the time and zone keywords.
                    Match(input,WITH,Follow._WITH_in_synpred83_GenericSQL13028); if (state.failed) return ;
                    int alt534 = 2;
                    int LA534_0 = input.LA(1);
                    // The local branch is taken only for a TOUTID whose text equals "local",
                    // ignoring case. For WITH LOCAL TIME ZONE, alt534 becomes 1 and local_key
                    // runs. Any other token leaves alt534 at 2.
                    if ((LA534_0==TOUTID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "local"))) {
                        alt534 = 1;
                    }
                    // alt534 == 2 has no case, so control falls out of the switch and goes
                    // straight to time_key.
                    switch (alt534) {
                        case 1 :
                            {
                                PushFollow(Follow._local_key_in_synpred83_GenericSQL13030);
                                local_key();
                                PopFollow();
                                if (state.failed) return ;
                            }
                            break;

                    }

                    // time_key and zone_key are required on both paths, so WITH LOCAL alone fails
                    // the test.
                    PushFollow(Follow._time_key_in_synpred83_GenericSQL13033);
                    time_key();
                    PopFollow();
                    if (state.failed) return ;
                    PushFollow(Follow._zone_key_in_synpred83_GenericSQL13035);
                    zone_key();
                    PopFollow();
                    if (state.failed) return ;
                }
            }
            finally {
                LeaveRule("synpred83_GenericSQL_fragment", 362);
                // do for sure before leaving
            }
        }

        // $ANTLR end synpred83_GenericSQL_fragment

        // $ANTLR start synpred84_GenericSQL_fragment
        public void synpred84_GenericSQL_fragment() {
            EnterRule("synpred84_GenericSQL_fragment", 363);
            try {
                {
                    // Same sequence as the WITH test above, but the local keyword is not allowed.
                    // WITH LOCAL TIME ZONE therefore fails here at time_key.
                    Match(input,WITH,Follow._WITH_in_synpred84_GenericSQL13165); if (state.failed) return ;
                    PushFollow(Follow._time_key_in_synpred84_GenericSQL13167);
                    time_key();
                    PopFollow();
                    if (state.failed) return ;
                    PushFollow(Follow._zone_key_in_synpred84_GenericSQL13169);
                    zone_key();
                    PopFollow();
                    if (state.failed) return ;
                }
            }
            finally {
                LeaveRule("synpred84_GenericSQL_fragment", 363);
                // do for sure before leaving
            }
        }

        // $ANTLR end synpred84_GenericSQL_fragment

        // $ANTLR start synpred85_GenericSQL_fragment
        public void synpred85_GenericSQL_fragment() {
            EnterRule("synpred85_GenericSQL_fragment", 364);
            try {
                {
                    // Here the local keyword is mandatory. WITH LOCAL TIME ZONE succeeds, while
                    // WITH TIME ZONE fails at local_key.
                    Match(input,WITH,Follow._WITH_in_synpred85_GenericSQL13205); if (state.failed) return ;
                    PushFollow(Follow._local_key_in_synpred85_GenericSQL13207);
                    local_key();
                    PopFollow();
                    if (state.failed) return ;
                    PushFollow(Follow._time_key_in_synpred85_GenericSQL13209);
                    time_key();
                    PopFollow();
                    if (state.failed) return ;
                    PushFollow(Follow._zone_key_in_synpred85_GenericSQL13211);
                    zone_key();
                    PopFollow();
                    if (state.failed) return ;
                }
            }
            finally {
                LeaveRule("synpred85_GenericSQL_fragment", 364);
                // do for sure before leaving
            }
        }

        // $ANTLR end synpred85_GenericSQL_fragment

        // $ANTLR start synpred86_GenericSQL_fragment
        public void synpred86_GenericSQL_fragment() {
            EnterRule("synpred86_GenericSQL_fragment", 365);
            try {
                {
                    // Succeeds only on a character keyword directly followed by a set keyword.
                    PushFollow(Follow._character_key_in_synpred86_GenericSQL13263);
                    character_key();
                    PopFollow();
                    if (state.failed) return ;
                    PushFollow(Follow._set_key_in_synpred86_GenericSQL13265);
                    set_key();
                    PopFollow();
                    if (state.failed) return ;
                }
            }
            finally {
                LeaveRule("synpred86_GenericSQL_fragment", 365);
                // do for sure before leaving
            }
        }

        // $ANTLR end synpred86_GenericSQL_fragment

        // $ANTLR start synpred87_GenericSQL_fragment
        public void synpred87_GenericSQL_fragment() {
            EnterRule("synpred87_GenericSQL_fragment", 366);
            try {
                {
                    // After the day keyword, the next token decides between an opening parenthesis
                    // and a to keyword.
                    PushFollow(Follow._day_key_in_synpred87_GenericSQL13337);
                    day_key();
                    PopFollow();
                    if (state.failed) return ;
                    int alt535 = 2;
                    int LA535_0 = input.LA(1);
                    // LPAREN is checked first. A TOUTID counts as the to keyword only when its
                    // text equals "to", ignoring case. So DAY( picks 1, DAY TO picks 2, and DAY
                    // followed by anything else fails.
                    if ((LA535_0==LPAREN)) {
                        alt535 = 1;
                    }
                    else if ((LA535_0==TOUTID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "to"))) {
                        alt535 = 2;
                    }
                    else {
                        // There is no third alternative. While speculating the test simply fails;
                        // otherwise a NoViableAltException is thrown to the caller.
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae = new NoViableAltException("", 534, 0, input);
                        throw nvae;
                    }
                    switch (alt535) {
                        case 1 :
                            {
                                Match(input,LPAREN,Follow._LPAREN_in_synpred87_GenericSQL13341); if (state.failed) return ;
                            }
                            break;
                        case 2 :
                            {
                                PushFollow(Follow._to_key_in_synpred87_GenericSQL13345);
                                to_key();
                                PopFollow();
                                if (state.failed) return ;
                            }
                            break;

                    }

                }
            }
            finally {
                LeaveRule("synpred87_GenericSQL_fragment", 366);
                // do for sure before leaving
            }
        }

        // $ANTLR end synpred87_GenericSQL_fragment

        // $ANTLR start synpred88_GenericSQL_fragment
        public void synpred88_GenericSQL_fragment() {
            EnterRule("synpred88_GenericSQL_fragment", 367);
            try {
                {
                    // One-token test that succeeds only if the current token is LPAREN.
                    Match(input,LPAREN,Follow._LPAREN_in_synpred88_GenericSQL13416); if (state.failed) return ;
                }
            }
            finally {
                LeaveRule("synpred88_GenericSQL_fragment", 367);
                // do for sure before leaving
            }
        }

        // $ANTLR end synpred88_GenericSQL_fragment

        // $ANTLR start synpred89_GenericSQL_fragment
        public void synpred89_GenericSQL_fragment() {
            EnterRule("synpred89_GenericSQL_fragment", 368);
            try {
                {
                    // Same shape as the day test, applied after the year keyword. YEAR( picks 1,
                    // YEAR TO picks 2, and any other following token fails.
                    PushFollow(Follow._year_key_in_synpred89_GenericSQL13450);
                    year_key();
                    PopFollow();
                    if (state.failed) return ;
                    int alt536 = 2;
                    int LA536_0 = input.LA(1);
                    if ((LA536_0==LPAREN)) {
                        alt536 = 1;
                    }
                    else if ((LA536_0==TOUTID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "to"))) {
                        alt536 = 2;
                    }
                    else {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae = new NoViableAltException("", 535, 0, input);
                        throw nvae;
                    }
                    switch (alt536) {
                        case 1 :
                            {
                                Match(input,LPAREN,Follow._LPAREN_in_synpred89_GenericSQL13453); if (state.failed) return ;
                            }
                            break;
                        case 2 :
                            {
                                PushFollow(Follow._to_key_in_synpred89_GenericSQL13457);
                                to_key();
                                PopFollow();
                                if (state.failed) return ;
                            }
                            break;

                    }

                }
            }
            finally {
                LeaveRule("synpred89_GenericSQL_fragment", 368);
                // do for sure before leaving
            }
        }

        // $ANTLR end synpred89_GenericSQL_fragment

        // $ANTLR start synpred90_GenericSQL_fragment
        public void synpred90_GenericSQL_fragment() {
            EnterRule("synpred90_GenericSQL_fragment", 369);
            try {
                {
                    // Succeeds only if the current token is a COMMA.
                    Match(input,COMMA,Follow._COMMA_in_synpred90_GenericSQL13750); if (state.failed) return ;
                }
            }
            finally {
                LeaveRule("synpred90_GenericSQL_fragment", 369);
                // do for sure before leaving
            }
        }

        // $ANTLR end synpred90_GenericSQL_fragment

        // $ANTLR start synpred91_GenericSQL_fragment
        public void synpred91_GenericSQL_fragment() {
            EnterRule("synpred91_GenericSQL_fragment", 370);
            try {
                {
                    // Succeeds only if the current token is RPAREN.
                    Match(input,RPAREN,Follow._RPAREN_in_synpred91_GenericSQL13888); if (state.failed) return ;
                }
            }
            finally {
                LeaveRule("synpred91_GenericSQL_fragment", 370);
                // do for sure before leaving
            }
        }

        // $ANTLR end synpred91_GenericSQL_fragment

        // $ANTLR start synpred92_GenericSQL_fragment
        public void synpred92_GenericSQL_fragment() {
            EnterRule("synpred92_GenericSQL_fragment", 371);
            try {
                {
                    // The same single-token RPAREN test as above, kept under its own rule number.
                    Match(input,RPAREN,Follow._RPAREN_in_synpred92_GenericSQL13950); if (state.failed) return ;
                }
            }
            finally {
                LeaveRule("synpred92_GenericSQL_fragment", 371);
                // do for sure before leaving
            }
        }

        // $ANTLR end synpred92_GenericSQL_fragment

        // $ANTLR start synpred93_GenericSQL_fragment
        public void synpred93_GenericSQL_fragment() {
            EnterRule("synpred93_GenericSQL_fragment", 372);
            try {
                {
                    // The semantic predicate IsNotStartClause gates the alias attempt, so a token
                    // it rejects is never tried as an alias. While speculating, the rejection is a
                    // plain failure; otherwise a FailedPredicateException naming the predicate is
                    // thrown.
                    if (!(IsNotStartClause())) {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        throw new FailedPredicateException(input, "synpred93_GenericSQL", "IsNotStartClause()");
                    }
                    // Reached only when the predicate holds. The alias must then parse through
                    // as_alias_predicate for the test to succeed.
                    PushFollow(Follow._as_alias_predicate_in_synpred93_GenericSQL13996);
                    as_alias_predicate();
                    PopFollow();
                    if (state.failed) return ;
                }
            }
            finally {
                LeaveRule("synpred93_GenericSQL_fragment", 372);
                // do for sure before leaving
            }
        }

        // $ANTLR end synpred93_GenericSQL_fragment

        // $ANTLR start synpred94_GenericSQL_fragment
        public void synpred94_GenericSQL_fragment() {
            EnterRule("synpred94_GenericSQL_fragment", 373);
            try {
                {
                    // Succeeds when a from-table with-clause can be matched at this point.
                    PushFollow(Follow._from_table_with_clause_in_synpred94_GenericSQL14020);
                    from_table_with_clause();
                    PopFollow();
                    if (state.failed) return ;
                }
            }
            finally {
                LeaveRule("synpred94_GenericSQL_fragment", 373);
                // do for sure before leaving
            }
        }

        // $ANTLR end synpred94_GenericSQL_fragment

        // $ANTLR start synpred95_GenericSQL_fragment
        public void synpred95_GenericSQL_fragment() {
            EnterRule("synpred95_GenericSQL_fragment", 374);
            try {
                {
                    // Succeeds when a limit keyword can be matched next.
                    PushFollow(Follow._limit_key_in_synpred95_GenericSQL14217);
                    limit_key();
                    PopFollow();
                    if (state.failed) return ;
                }
            }
            finally {
                LeaveRule("synpred95_GenericSQL_fragment", 374);
                // do for sure before leaving
            }
        }

        // $ANTLR end synpred95_GenericSQL_fragment

        // $ANTLR start synpred96_GenericSQL_fragment
        public void synpred96_GenericSQL_fragment() {
            EnterRule("synpred96_GenericSQL_fragment", 375);
            try {
                {
                    // Same gated alias test as before: IsNotStartClause must hold before
                    // as_alias_predicate is tried.
                    if (!(IsNotStartClause())) {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        throw new FailedPredicateException(input, "synpred96_GenericSQL", "IsNotStartClause()");
                    }
                    PushFollow(Follow._as_alias_predicate_in_synpred96_GenericSQL14769);
                    as_alias_predicate();
                    PopFollow();
                    if (state.failed) return ;
                }
            }
            finally {
                LeaveRule("synpred96_GenericSQL_fragment", 375);
                // do for sure before leaving
            }
        }

        // $ANTLR end synpred96_GenericSQL_fragment

        // $ANTLR start synpred97_GenericSQL_fragment
        public void synpred97_GenericSQL_fragment() {
            EnterRule("synpred97_GenericSQL_fragment", 376);
            try {
                {
                    // Succeeds only if the current token is SELECT.
                    Match(input,SELECT,Follow._SELECT_in_synpred97_GenericSQL15056); if (state.failed) return ;
                }
            }
            finally {
                LeaveRule("synpred97_GenericSQL_fragment", 376);
                // do for sure before leaving
            }
        }

        // $ANTLR end synpred97_GenericSQL_fragment

        // $ANTLR start synpred98_GenericSQL_fragment
        public void synpred98_GenericSQL_fragment() {
            EnterRule("synpred98_GenericSQL_fragment", 377);
            try {
                {
                    // Succeeds only if the current token is ANY.
                    Match(input,ANY,Follow._ANY_in_synpred98_GenericSQL15081); if (state.failed) return ;
                }
            }
            finally {
                LeaveRule("synpred98_GenericSQL_fragment", 377);
                // do for sure before leaving
            }
        }

        // $ANTLR end synpred98_GenericSQL_fragment

        // $ANTLR start synpred99_GenericSQL_fragment
        public void synpred99_GenericSQL_fragment() {
            EnterRule("synpred99_GenericSQL_fragment", 378);
            try {
                {
                    // One-token LPAREN test.
                    Match(input,LPAREN,Follow._LPAREN_in_synpred99_GenericSQL15197); if (state.failed) return ;
                }
            }
            finally {
                LeaveRule("synpred99_GenericSQL_fragment", 378);
                // do for sure before leaving
            }
        }

        // $ANTLR end synpred99_GenericSQL_fragment

        // $ANTLR start synpred100_GenericSQL_fragment
        public void synpred100_GenericSQL_fragment() {
            EnterRule("synpred100_GenericSQL_fragment", 379);
            try {
                {
                    // A further copy of the gated alias test. As before, the predicate's rejection
                    // becomes state.failed while speculating.
                    if (!(IsNotStartClause())) {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        throw new FailedPredicateException(input, "synpred100_GenericSQL", "IsNotStartClause()");
                    }
                    PushFollow(Follow._as_alias_predicate_in_synpred100_GenericSQL15378);
                    as_alias_predicate();
                    PopFollow();
                    if (state.failed) return ;
                }
            }
            finally {
                LeaveRule("synpred100_GenericSQL_fragment", 379);
                // do for sure before leaving
            }
        }

        // $ANTLR end synpred100_GenericSQL_fragment

        // $ANTLR start synpred101_GenericSQL_fragment
        public void synpred101_GenericSQL_fragment() {
            EnterRule("synpred101_GenericSQL_fragment", 380);
            try {
                {
                    // One-token LPAREN test.
                    Match(input,LPAREN,Follow._LPAREN_in_synpred101_GenericSQL15573); if (state.failed) return ;
                }
            }
            finally {
                LeaveRule("synpred101_GenericSQL_fragment", 380);
                // do for sure before leaving
            }
        }

        // $ANTLR end synpred101_GenericSQL_fragment

        // $ANTLR start synpred102_GenericSQL_fragment
        public void synpred102_GenericSQL_fragment() {
            EnterRule("synpred102_GenericSQL_fragment", 381);
            try {
                {
                    // Needs AS followed by an identifier, which may also be one of the keywords
                    // that are valid as identifiers. AS on its own fails.
                    Match(input,AS,Follow._AS_in_synpred102_GenericSQL15652); if (state.failed) return ;
                    PushFollow(Follow._idKey_with_validIdKeyWords_in_synpred102_GenericSQL15656);
                    idKey_with_validIdKeyWords();
                    PopFollow();
                    if (state.failed) return ;
                }
            }
            finally {
                LeaveRule("synpred102_GenericSQL_fragment", 381);
                // do for sure before leaving
            }
        }

        // $ANTLR end synpred102_GenericSQL_fragment

        // $ANTLR start synpred104_GenericSQL_fragment
        public void synpred104_GenericSQL_fragment() {
            EnterRule("synpred104_GenericSQL_fragment", 383);
            try {
                {
                    // Succeeds when an ANSI data type can be matched here.
                    PushFollow(Follow._ansi_datatypes_in_synpred104_GenericSQL16483);
                    ansi_datatypes();
                    PopFollow();
                    if (state.failed) return ;
                }
            }
            finally {
                LeaveRule("synpred104_GenericSQL_fragment", 383);
                // do for sure before leaving
            }
        }

        // $ANTLR end synpred104_GenericSQL_fragment

        // $ANTLR start synpred105_GenericSQL_fragment
        public void synpred105_GenericSQL_fragment() {
            EnterRule("synpred105_GenericSQL_fragment", 384);
            try {
                {
                    // Escaped identifier sequence test with no constraint on the token that
                    // follows.
                    PushFollow(Follow._identifier_esc_seq_in_synpred105_GenericSQL16731);
                    identifier_esc_seq();
                    PopFollow();
                    if (state.failed) return ;
                }
            }
            finally {
                LeaveRule("synpred105_GenericSQL_fragment", 384);
                // do for sure before leaving
            }
        }

        // $ANTLR end synpred105_GenericSQL_fragment

        // $ANTLR start synpred106_GenericSQL_fragment
        public void synpred106_GenericSQL_fragment() {
            EnterRule("synpred106_GenericSQL_fragment", 385);
            try {
                // Picks one of four set operators from the current token. The initial 4 is always
                // replaced by a case below, or abandoned by the default branch.
                int alt539 = 4;
                switch (input.LA(1)) {
                    case UNION:
                        {
                            alt539 = 1;
                            break;
                        }
                    case INTERSECT:
                        {
                            alt539 = 2;
                            break;
                        }
                    case MINUSWORD:
                        {
                            alt539 = 3;
                            break;
                        }
                    case EXCEPT:
                        {
                            alt539 = 4;
                            break;
                        }

                    // Any other token means no set operator starts here: the test fails while
                    // speculating, or else throws NoViableAltException.
                    default:
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae = new NoViableAltException("", 537, 0, input);
                        throw nvae;
                }
                switch (alt539) {
                    case 1 :
                        {
                            // ALL is taken only when it is the very next token. UNION ALL consumes
                            // two tokens; UNION alone consumes one.
                            Match(input,UNION,Follow._UNION_in_synpred106_GenericSQL17916); if (state.failed) return ;
                            int alt540 = 2;
                            int LA540_0 = input.LA(1);
                            if ((LA540_0==ALL)) {
                                alt540 = 1;
                            }
                            switch (alt540) {
                                case 1 :
                                    {
                                        Match(input,ALL,Follow._ALL_in_synpred106_GenericSQL17920); if (state.failed) return ;
                                    }
                                    break;

                            }

                        }
                        break;
                    case 2 :
                        {
                            Match(input,INTERSECT,Follow._INTERSECT_in_synpred106_GenericSQL17927); if (state.failed) return ;
                        }
                        break;
                    case 3 :
                        {
                            // MINUSWORD is its own token kind, separate from the MINUS accepted by
                            // the DOT-or-MINUS test.
                            Match(input,MINUSWORD,Follow._MINUSWORD_in_synpred106_GenericSQL17931); if (state.failed) return ;
                        }
                        break;
                    case 4 :
                        {
                            Match(input,EXCEPT,Follow._EXCEPT_in_synpred106_GenericSQL17935); if (state.failed) return ;
                        }
                        break;

                }
            }
            finally {
                LeaveRule("synpred106_GenericSQL_fragment", 385);
                // do for sure before leaving
            }
        }

        // $ANTLR end synpred106_GenericSQL_fragment

        // $ANTLR start synpred107_GenericSQL_fragment
        public void synpred107_GenericSQL_fragment() {
            EnterRule("synpred107_GenericSQL_fragment", 386);
            try {
                {
                    // Succeeds only if the current token is LSQUARE.
                    Match(input,LSQUARE,Follow._LSQUARE_in_synpred107_GenericSQL18043); if (state.failed) return ;
                }
            }
            finally {
                LeaveRule("synpred107_GenericSQL_fragment", 386);
                // do for sure before leaving
            }
        }

        // $ANTLR end synpred107_GenericSQL_fragment

        private bool EvaluatePredicate(System.Action fragment) {
            // Runs the given test speculatively and reports whether it matched, leaving the stream
            // position and the failure flag as they were.
            bool success = false;
            // Raising backtracking makes every rule and Match reached from the test report failure
            // through state.failed instead of throwing, so one wrong token ends the trial quietly.
            state.backtracking++;
            // Mark saves the current position, so the Rewind below can undo every token the test
            // consumed, whether it succeeded or not.
            int start = input.Mark();
            try {
                // The test runs on the same state object and token stream as the main parse. Only
                // the mark and the raised backtracking level keep its effects temporary.
                fragment();
            }
            catch (RecognitionException re) {
                // An exception that still escapes is written to standard error and not rethrown.
                // The result is then read from state.failed as usual.
                System.Console.Error.WriteLine("impossible: "+re);
            }
            // The result must be read before the flag is reset below; clearing it first would make
            // every test look successful.
            success = !state.failed;
            // Rewind always runs, so even a successful trial consumes nothing and the real parse
            // re-reads the same tokens.
            input.Rewind(start);
            // Restores the caller's depth: for example, a depth of 1 becomes 2 during the trial
            // and returns to 1 here, so nested evaluations unwind correctly.
            state.backtracking--;
            // Clearing failed lets the caller carry on with its own decision after a failed trial.
            state.failed = false;
            return success;
        }

        /// <summary>
        /// Creates each prediction DFA and hands it the callback for its special states. This must
        /// run before any rule whose decision uses one of these DFAs, or the field is still unset
        /// when prediction starts.
        /// </summary>
        protected override void InitDFAs() {
            // Base initialization runs first, so anything it sets up exists before these DFAs are
            // added.
            base.InitDFAs();
            // Each DFA is paired with the callback of the same number. Pairing one with another
            // number's callback would run the wrong predicates at its special states.
            dfa8 = new GenericSQLParser.DFA8(this, SpecialStateTransition8);
            dfa11 = new GenericSQLParser.DFA11(this, SpecialStateTransition11);
            dfa44 = new GenericSQLParser.DFA44(this, SpecialStateTransition44);
            dfa67 = new GenericSQLParser.DFA67(this, SpecialStateTransition67);
            dfa63 = new GenericSQLParser.DFA63(this, SpecialStateTransition63);
            dfa140 = new GenericSQLParser.DFA140(this, SpecialStateTransition140);
            dfa156 = new GenericSQLParser.DFA156(this, SpecialStateTransition156);
            dfa157 = new GenericSQLParser.DFA157(this, SpecialStateTransition157);
            dfa158 = new GenericSQLParser.DFA158(this, SpecialStateTransition158);
            dfa159 = new GenericSQLParser.DFA159(this, SpecialStateTransition159);
            dfa162 = new GenericSQLParser.DFA162(this, SpecialStateTransition162);
            dfa172 = new GenericSQLParser.DFA172(this, SpecialStateTransition172);
            dfa173 = new GenericSQLParser.DFA173(this, SpecialStateTransition173);
            dfa174 = new GenericSQLParser.DFA174(this, SpecialStateTransition174);
            dfa181 = new GenericSQLParser.DFA181(this, SpecialStateTransition181);
            dfa195 = new GenericSQLParser.DFA195(this, SpecialStateTransition195);
            dfa214 = new GenericSQLParser.DFA214(this, SpecialStateTransition214);
            dfa335 = new GenericSQLParser.DFA335(this, SpecialStateTransition335);
            dfa253 = new GenericSQLParser.DFA253(this, SpecialStateTransition253);
            dfa261 = new GenericSQLParser.DFA261(this, SpecialStateTransition261);
            dfa338 = new GenericSQLParser.DFA338(this, SpecialStateTransition338);
            dfa392 = new GenericSQLParser.DFA392(this, SpecialStateTransition392);
            dfa393 = new GenericSQLParser.DFA393(this, SpecialStateTransition393);
            dfa394 = new GenericSQLParser.DFA394(this, SpecialStateTransition394);
            dfa425 = new GenericSQLParser.DFA425(this, SpecialStateTransition425);
            dfa449 = new GenericSQLParser.DFA449(this, SpecialStateTransition449);
            dfa475 = new GenericSQLParser.DFA475(this, SpecialStateTransition475);
            dfa481 = new GenericSQLParser.DFA481(this, SpecialStateTransition481);
            dfa483 = new GenericSQLParser.DFA483(this, SpecialStateTransition483);
            dfa489 = new GenericSQLParser.DFA489(this, SpecialStateTransition489);
            dfa493 = new GenericSQLParser.DFA493(this, SpecialStateTransition493);
            dfa510 = new GenericSQLParser.DFA510(this, SpecialStateTransition510);
            dfa524 = new GenericSQLParser.DFA524(this, SpecialStateTransition524);
        }
        #region DFA

        private int SpecialStateTransition8(DFA dfa, int s, IIntStream _input)
        {
        	// Called by DFA8 when it reaches a state whose next step depends on a syntactic
        	// predicate rather than on the next token alone.
        	ITokenStream input = (ITokenStream)_input;
        	// _s keeps the incoming state for the error report, because s is overwritten below.
        	int _s = s;
            switch ( s )
            {
                   	case 0 : 
                    	int LA423_232 = input.LA(1);
                    	 
                    	// The index is saved so the look-ahead position can be restored after the
                    	// predicate, which moves the stream.
                    	int index423_232 = input.Index;
                    	// Rewind without an argument returns to the last mark, which the DFA's
                    	// prediction set at the start of the decision. The test is therefore tried
                    	// from the decision's first token.
                    	input.Rewind();
                    	s = -1;
                    	// If synpred1 matches, the DFA moves to state 199. Otherwise the
                    	// always-true branch sends it to state 1, so this state never fails.
                    	if ( (EvaluatePredicate(synpred1_GenericSQL_fragment)) ) { s = 199; }

                    	else if ( (true) ) { s = 1; }

                    	 
                    	// Seek puts the stream back at the saved look-ahead position, so the DFA
                    	// continues from where it was.
                    	input.Seek(index423_232);
                    	// A state of -1 means no branch applied, and control falls through to the
                    	// error path below.
                    	if ( s >= 0 ) return s;
                    	break;
            }
            // Reached for any state not handled above. While speculating, the decision just fails
            // with -1. Otherwise a NoViableAltException carrying the DFA description, decision 8
            // and the original state is reported through dfa.Error and then thrown.
            if (state.backtracking > 0) {state.failed = true; return -1;}
            NoViableAltException nvae =
                new NoViableAltException(dfa.Description, 8, _s, input);
            dfa.Error(nvae);
            throw nvae;
        }

        private int SpecialStateTransition11(DFA dfa, int s, IIntStream _input)
        {
        	// Handles five special states of DFA11. Each rewinds to the decision start, may run a
        	// predicate, seeks back and returns the next state.
        	ITokenStream input = (ITokenStream)_input;
        	int _s = s;
            switch ( s )
            {
                   	case 0 : 
                    	int LA428_237 = input.LA(1);
                    	 
                    	int index428_237 = input.Index;
                    	input.Rewind();
                    	s = -1;
                    	// State 0 needs no predicate and always moves to 199.
                    	if ( (true) ) { s = 199; }

                    	 
                    	input.Seek(index428_237);
                    	if ( s >= 0 ) return s;
                    	break;
                   	case 1 : 
                    	int LA428_238 = input.LA(1);
                    	 
                    	int index428_238 = input.Index;
                    	input.Rewind();
                    	s = -1;
                    	// States 1 to 4 each try a different test (synpred2 to synpred5) and on
                    	// success go to 200, 210, 211 or 214. On failure all four fall back to
                    	// state 101; for example, a failing synpred3 in state 2 yields 101.
                    	if ( (EvaluatePredicate(synpred2_GenericSQL_fragment)) ) { s = 200; }

                    	else if ( (true) ) { s = 101; }

                    	 
                    	input.Seek(index428_238);
                    	if ( s >= 0 ) return s;
                    	break;
                   	case 2 : 
                    	int LA428_239 = input.LA(1);
                    	 
                    	int index428_239 = input.Index;
                    	input.Rewind();
                    	s = -1;
                    	if ( (EvaluatePredicate(synpred3_GenericSQL_fragment)) ) { s = 210; }

                    	else if ( (true) ) { s = 101; }

                    	 
                    	input.Seek(index428_239);
                    	if ( s >= 0 ) return s;
                    	break;
                   	case 3 : 
                    	int LA428_240 = input.LA(1);
                    	 
                    	int index428_240 = input.Index;
                    	input.Rewind();
                    	s = -1;
                    	if ( (EvaluatePredicate(synpred4_GenericSQL_fragment)) ) { s = 211; }

                    	else if ( (true) ) { s = 101; }

                    	 
                    	input.Seek(index428_240);
                    	if ( s >= 0 ) return s;
                    	break;
                   	case 4 : 
                    	int LA428_241 = input.LA(1);
                    	 
                    	int index428_241 = input.Index;
                    	input.Rewind();
                    	s = -1;
                    	if ( (EvaluatePredicate(synpred5_GenericSQL_fragment)) ) { s = 214; }

                    	else if ( (true) ) { s = 101; }

                    	 
                    	input.Seek(index428_241);
                    	if ( s >= 0 ) return s;
                    	break;
            }
            // Only an unhandled state reaches this point, because every handled case returns a
            // non-negative state.
            if (state.backtracking > 0) {state.failed = true; return -1;}
            NoViableAltException nvae =
                new NoViableAltException(dfa.Description, 11, _s, input);
            dfa.Error(nvae);
            throw nvae;
        }

        private int SpecialStateTransition44(DFA dfa, int s, IIntStream _input)
        {
        	// Callback for DFA44, which has a single special state, built the same way as the DFA8
        	// callback.
        	ITokenStream input = (ITokenStream)_input;
        	int _s = s;
            switch ( s )
            {
                   	case 0 : 
                    	int LA497_233 = input.LA(1);
                    	 
                    	int index497_233 = input.Index;
                    	input.Rewind();
                    	s = -1;
                    	// A match of synpred10 leads to state 160; otherwise the DFA goes to state
                    	// 2.
                    	if ( (EvaluatePredicate(synpred10_GenericSQL_fragment)) ) { s = 160; }

                    	else if ( (true) ) { s = 2; }

                    	 
                    	input.Seek(index497_233);
                    	if ( s >= 0 ) return s;
                    	break;
            }
            // The error path mirrors the other callbacks, with 44 as the decision number in the
            // exception.
            if (state.backtracking > 0) {state.failed = true; return -1;}
            NoViableAltException nvae =
                new NoViableAltException(dfa.Description, 44, _s, input);
            dfa.Error(nvae);
            throw nvae;
        }
        #endregion
    }
}
