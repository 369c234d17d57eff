/*
 * Recognises T-SQL words that act as keywords only in certain positions. Each rule first checks
 * the next token's text, ignoring case, and only then consumes that token, and only if it is a
 * NonQuotedIdentifier. DECLARE is the exception: it has its own token type and is matched
 * directly. Every rule brackets its work with EnterRule and LeaveRule, reads and consumes from the
 * shared input stream, and reports its outcome only through the shared state object, since nothing
 * is returned. While backtracking, a mismatch just sets state.failed, so a caller trying
 * alternatives must test state.failed after each call.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    using System.Collections;
    using Antlr.Runtime;
    using Hashtable = System.Collections.Hashtable;
    
    
    /// <summary>
    /// Grammar TransactSQL
    /// </summary>
    public partial class TransactSQLParser : BaseParser {

        // $ANTLR start "openquery_key"
        [Antlr.Runtime.GrammarRuleAttribute("openquery_key")]
        private void openquery_key() {
            // EnterRule and LeaveRule are always paired through the finally block below, with the
            // same name and index (710 here). Every exit path therefore closes the rule again,
            // including the early returns on state.failed and the recovered error path.
            EnterRule("openquery_key", 710);
            try {
                {
                    // input.LT(1) peeks at the next token without consuming it, so when the text
                    // is not openquery the stream position is unchanged and the caller can try
                    // another alternative. The comparison ignores case and covers the whole text:
                    // OPENQUERY and OpenQuery pass, while openquery2 does not.
                    if ( !((((input.LT(1)).getText().equalsIgnoreCase("openquery")))) ) {
                        // In backtracking mode the failure is signalled through state.failed
                        // instead of an exception. A speculative parse can then rewind cheaply,
                        // and nothing is reported for a path that may be abandoned.
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        // Outside backtracking the predicate failure is thrown.
                        // FailedPredicateException is a RecognitionException, so the catch block
                        // of this same method receives it and the caller never sees the exception.
                        throw new FailedPredicateException(input, "openquery_key", "input.LT(1).getText().equalsIgnoreCase(\"openquery\")");
                    }
                    // The text test above ignores the token type, so Match adds the second
                    // condition: the token must be a NonQuotedIdentifier, and only then is it
                    // consumed. The Follow set lists the tokens that may come next and guides
                    // recovery. If Match fails while backtracking it sets state.failed, and this
                    // return stops the rule at once.
                    Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_openquery_key38215); if (state.failed) return ;
                    
                }
            }
            catch (RecognitionException re) {
                // The exception carries the rule name and the predicate source text given when it
                // was thrown, so the reported error identifies which keyword test failed.
                ReportError(re);
                // Recover moves the stream past tokens that cannot continue the parse. The rule
                // then returns normally, and the caller carries on after one reported error
                // instead of the whole parse being aborted.
                Recover(input, re);
            }
            finally {
                // This runs on every exit, including the early returns, so rule index 710 is
                // always left after it was entered.
                LeaveRule("openquery_key", 710);
            }
        }
        // $ANTLR start "openrowset_key"
        [Antlr.Runtime.GrammarRuleAttribute("openrowset_key")]
        private void openrowset_key() {
            // This rule has the same shape as openquery_key under index 711. Every keyword rule in
            // this class has its own index, from 710 to 739 in the order the rules appear.
            EnterRule("openrowset_key", 711);
            try {
                {
                    // Example: the next token is OpenRowSet of type NonQuotedIdentifier. Its text
                    // equals openrowset ignoring case, so the predicate holds, and Match below
                    // consumes it, leaving the stream on the following token.
                    if ( !((((input.LT(1)).getText().equalsIgnoreCase("openrowset")))) ) {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        throw new FailedPredicateException(input, "openrowset_key", "input.LT(1).getText().equalsIgnoreCase(\"openrowset\")");
                    }
                    // On success exactly one token is consumed. On a predicate failure none is,
                    // because the peek above never advances the stream.
                    Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_openrowset_key38225); if (state.failed) return ;
                    
                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            }
            finally {
                LeaveRule("openrowset_key", 711);
            }
        }
        // $ANTLR start "openxml_key"
        [Antlr.Runtime.GrammarRuleAttribute("openxml_key")]
        private void openxml_key() {
            EnterRule("openxml_key", 712);
            try {
                {
                    // The comparison is on the whole token text and never by prefix. A token such
                    // as openxmlfoo is rejected even though it starts with openxml.
                    if ( !((((input.LT(1)).getText().equalsIgnoreCase("openxml")))) ) {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        throw new FailedPredicateException(input, "openxml_key", "input.LT(1).getText().equalsIgnoreCase(\"openxml\")");
                    }
                    // The order matters: testing the predicate before Match keeps a wrong word
                    // from being consumed. Consuming it would shift the stream and break the
                    // caller's next match or alternative.
                    Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_openxml_key38235); if (state.failed) return ;
                    
                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            }
            finally {
                LeaveRule("openxml_key", 712);
            }
        }
        // $ANTLR start "keepidentity_key"
        [Antlr.Runtime.GrammarRuleAttribute("keepidentity_key")]
        private void keepidentity_key() {
            EnterRule("keepidentity_key", 713);
            try {
                {
                    // Any token whose type is not NonQuotedIdentifier fails the later Match even
                    // if its text is keepidentity. The predicate alone is not enough to accept it.
                    if ( !((((input.LT(1)).getText().equalsIgnoreCase("keepidentity")))) ) {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        throw new FailedPredicateException(input, "keepidentity_key", "input.LT(1).getText().equalsIgnoreCase(\"keepidentity\")");
                    }
                    Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_keepidentity_key38246); if (state.failed) return ;
                    
                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            }
            finally {
                LeaveRule("keepidentity_key", 713);
            }
        }
        // $ANTLR start "keepdefaults_key"
        [Antlr.Runtime.GrammarRuleAttribute("keepdefaults_key")]
        private void keepdefaults_key() {
            EnterRule("keepdefaults_key", 714);
            try {
                {
                    // Example: keepdefaults and keepidentity share the prefix keep, yet each rule
                    // accepts only its own full word. Their predicates never hold for the same
                    // token, so a caller may test them in either order.
                    if ( !((((input.LT(1)).getText().equalsIgnoreCase("keepdefaults")))) ) {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        throw new FailedPredicateException(input, "keepdefaults_key", "input.LT(1).getText().equalsIgnoreCase(\"keepdefaults\")");
                    }
                    Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_keepdefaults_key38256); if (state.failed) return ;
                    
                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            }
            finally {
                LeaveRule("keepdefaults_key", 714);
            }
        }
        // $ANTLR start "ignore_constraints_key"
        [Antlr.Runtime.GrammarRuleAttribute("ignore_constraints_key")]
        private void ignore_constraints_key() {
            EnterRule("ignore_constraints_key", 715);
            try {
                {
                    // The underscore is part of the compared text, so ignore_constraints must
                    // arrive as one token. If the words arrive as separate tokens, the text of the
                    // first is only ignore and the predicate fails.
                    if ( !((((input.LT(1)).getText().equalsIgnoreCase("ignore_constraints")))) ) {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        throw new FailedPredicateException(input, "ignore_constraints_key", "input.LT(1).getText().equalsIgnoreCase(\"ignore_constraints\")");
                    }
                    Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_ignore_constraints_key38266); if (state.failed) return ;
                    
                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            }
            finally {
                LeaveRule("ignore_constraints_key", 715);
            }
        }
        // $ANTLR start "ignore_triggers_key"
        [Antlr.Runtime.GrammarRuleAttribute("ignore_triggers_key")]
        private void ignore_triggers_key() {
            EnterRule("ignore_triggers_key", 716);
            try {
                {
                    // When this fails while backtracking, nothing is consumed and nothing is
                    // reported. The caller's check of state.failed then decides whether another
                    // option word is tried at the same position.
                    if ( !((((input.LT(1)).getText().equalsIgnoreCase("ignore_triggers")))) ) {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        throw new FailedPredicateException(input, "ignore_triggers_key", "input.LT(1).getText().equalsIgnoreCase(\"ignore_triggers\")");
                    }
                    Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_ignore_triggers_key38276); if (state.failed) return ;
                    
                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            }
            finally {
                LeaveRule("ignore_triggers_key", 716);
            }
        }
        // $ANTLR start "encrypted_key"
        [Antlr.Runtime.GrammarRuleAttribute("encrypted_key")]
        private void encrypted_key() {
            EnterRule("encrypted_key", 717);
            try {
                {
                    // Only the exact word, in any case, is accepted. A longer word such as
                    // encryptedx or a shorter one such as encrypt fails the predicate.
                    if ( !((((input.LT(1)).getText().equalsIgnoreCase("encrypted")))) ) {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        throw new FailedPredicateException(input, "encrypted_key", "input.LT(1).getText().equalsIgnoreCase(\"encrypted\")");
                    }
                    Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_encrypted_key38287); if (state.failed) return ;
                    
                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            }
            finally {
                LeaveRule("encrypted_key", 717);
            }
        }
        // $ANTLR start "column_encryption_key_key"
        [Antlr.Runtime.GrammarRuleAttribute("column_encryption_key_key")]
        private void column_encryption_key_key() {
            EnterRule("column_encryption_key_key", 718);
            try {
                {
                    // The compared word is column_encryption_key, while the rule name adds a
                    // further _key suffix. The predicate literal, not the rule name, is what
                    // decides which token text is accepted.
                    if ( !((((input.LT(1)).getText().equalsIgnoreCase("column_encryption_key")))) ) {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        throw new FailedPredicateException(input, "column_encryption_key_key", "input.LT(1).getText().equalsIgnoreCase(\"column_encryption_key\")");
                    }
                    Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_column_encryption_key_key38298); if (state.failed) return ;
                    
                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            }
            finally {
                LeaveRule("column_encryption_key_key", 718);
            }
        }
        // $ANTLR start "encryption_type_key"
        [Antlr.Runtime.GrammarRuleAttribute("encryption_type_key")]
        private void encryption_type_key() {
            EnterRule("encryption_type_key", 719);
            try {
                {
                    // Outside backtracking, the thrown exception names this rule and repeats the
                    // predicate source. That is what the reported error carries for locating the
                    // mismatch.
                    if ( !((((input.LT(1)).getText().equalsIgnoreCase("encryption_type")))) ) {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        throw new FailedPredicateException(input, "encryption_type_key", "input.LT(1).getText().equalsIgnoreCase(\"encryption_type\")");
                    }
                    Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_encryption_type_key38308); if (state.failed) return ;
                    
                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            }
            finally {
                LeaveRule("encryption_type_key", 719);
            }
        }
        // $ANTLR start "deterministic_key"
        [Antlr.Runtime.GrammarRuleAttribute("deterministic_key")]
        private void deterministic_key() {
            EnterRule("deterministic_key", 720);
            try {
                {
                    // deterministic and randomized have disjoint texts. When a caller chooses
                    // between deterministic_key and randomized_key, at most one predicate can hold
                    // for a given token.
                    if ( !((((input.LT(1)).getText().equalsIgnoreCase("deterministic")))) ) {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        throw new FailedPredicateException(input, "deterministic_key", "input.LT(1).getText().equalsIgnoreCase(\"deterministic\")");
                    }
                    Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_deterministic_key38318); if (state.failed) return ;
                    
                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            }
            finally {
                LeaveRule("deterministic_key", 720);
            }
        }
        // $ANTLR start "randomized_key"
        [Antlr.Runtime.GrammarRuleAttribute("randomized_key")]
        private void randomized_key() {
            EnterRule("randomized_key", 721);
            try {
                {
                    // On a predicate failure the stream is left where it was. A caller that tried
                    // deterministic_key first while backtracking can still call this rule on the
                    // same token.
                    if ( !((((input.LT(1)).getText().equalsIgnoreCase("randomized")))) ) {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        throw new FailedPredicateException(input, "randomized_key", "input.LT(1).getText().equalsIgnoreCase(\"randomized\")");
                    }
                    Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_randomized_key38328); if (state.failed) return ;
                    
                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            }
            finally {
                LeaveRule("randomized_key", 721);
            }
        }
        // $ANTLR start "algorithm_key"
        [Antlr.Runtime.GrammarRuleAttribute("algorithm_key")]
        private void algorithm_key() {
            EnterRule("algorithm_key", 722);
            try {
                {
                    // Only the word itself is consumed. Any value or punctuation that follows it
                    // stays in the stream for the calling rule to match.
                    if ( !((((input.LT(1)).getText().equalsIgnoreCase("algorithm")))) ) {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        throw new FailedPredicateException(input, "algorithm_key", "input.LT(1).getText().equalsIgnoreCase(\"algorithm\")");
                    }
                    Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_algorithm_key38338); if (state.failed) return ;
                    
                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            }
            finally {
                LeaveRule("algorithm_key", 722);
            }
        }
        // $ANTLR start "generated_key"
        [Antlr.Runtime.GrammarRuleAttribute("generated_key")]
        private void generated_key() {
            EnterRule("generated_key", 723);
            try {
                {
                    // Each rule handles a single token, so a phrase of several words needs one
                    // call per word in the right order. Each successful call consumes exactly one
                    // token.
                    if ( !((((input.LT(1)).getText().equalsIgnoreCase("generated")))) ) {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        throw new FailedPredicateException(input, "generated_key", "input.LT(1).getText().equalsIgnoreCase(\"generated\")");
                    }
                    Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_generated_key38348); if (state.failed) return ;
                    
                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            }
            finally {
                LeaveRule("generated_key", 723);
            }
        }
        // $ANTLR start "always_key"
        [Antlr.Runtime.GrammarRuleAttribute("always_key")]
        private void always_key() {
            EnterRule("always_key", 724);
            try {
                {
                    // After a recovered error the rule returns as if it had finished. The number
                    // of tokens skipped depends on Recover and the follow set, not on this rule.
                    if ( !((((input.LT(1)).getText().equalsIgnoreCase("always")))) ) {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        throw new FailedPredicateException(input, "always_key", "input.LT(1).getText().equalsIgnoreCase(\"always\")");
                    }
                    Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_always_key38358); if (state.failed) return ;
                    
                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            }
            finally {
                LeaveRule("always_key", 724);
            }
        }
        // $ANTLR start "hidden_key"
        [Antlr.Runtime.GrammarRuleAttribute("hidden_key")]
        private void hidden_key() {
            EnterRule("hidden_key", 725);
            try {
                {
                    // The error path does not set state.failed, so callers outside backtracking
                    // learn of a mismatch only through the reported error.
                    if ( !((((input.LT(1)).getText().equalsIgnoreCase("hidden")))) ) {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        throw new FailedPredicateException(input, "hidden_key", "input.LT(1).getText().equalsIgnoreCase(\"hidden\")");
                    }
                    Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_hidden_key38368); if (state.failed) return ;
                    
                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            }
            finally {
                LeaveRule("hidden_key", 725);
            }
        }
        // $ANTLR start "period_key"
        [Antlr.Runtime.GrammarRuleAttribute("period_key")]
        private void period_key() {
            EnterRule("period_key", 726);
            try {
                {
                    // PERIOD, Period and period are all accepted. The same holds for every
                    // predicate in this class, whatever case its literal is written in.
                    if ( !((((input.LT(1)).getText().equalsIgnoreCase("period")))) ) {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        throw new FailedPredicateException(input, "period_key", "input.LT(1).getText().equalsIgnoreCase(\"period\")");
                    }
                    Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_period_key38378); if (state.failed) return ;
                    
                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            }
            finally {
                LeaveRule("period_key", 726);
            }
        }
        // $ANTLR start "system_time_key"
        [Antlr.Runtime.GrammarRuleAttribute("system_time_key")]
        private void system_time_key() {
            EnterRule("system_time_key", 727);
            try {
                {
                    // system_time must arrive as one NonQuotedIdentifier token. Text split at the
                    // underscore, or carried by a token of another type, is rejected.
                    if ( !((((input.LT(1)).getText().equalsIgnoreCase("system_time")))) ) {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        throw new FailedPredicateException(input, "system_time_key", "input.LT(1).getText().equalsIgnoreCase(\"system_time\")");
                    }
                    Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_system_time_key38388); if (state.failed) return ;
                    
                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            }
            finally {
                LeaveRule("system_time_key", 727);
            }
        }
        // $ANTLR start "system_versioning_key"
        [Antlr.Runtime.GrammarRuleAttribute("system_versioning_key")]
        private void system_versioning_key() {
            EnterRule("system_versioning_key", 728);
            try {
                {
                    // system_versioning and system_time differ after the shared system_ part.
                    // Because the whole text is compared, neither rule accepts the other's word.
                    if ( !((((input.LT(1)).getText().equalsIgnoreCase("system_versioning")))) ) {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        throw new FailedPredicateException(input, "system_versioning_key", "input.LT(1).getText().equalsIgnoreCase(\"system_versioning\")");
                    }
                    Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_system_versioning_key38398); if (state.failed) return ;
                    
                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            }
            finally {
                LeaveRule("system_versioning_key", 728);
            }
        }
        // $ANTLR start "history_table_key"
        [Antlr.Runtime.GrammarRuleAttribute("history_table_key")]
        private void history_table_key() {
            EnterRule("history_table_key", 729);
            try {
                {
                    // When this fails outside backtracking, the exception is caught below in this
                    // same method. The caller of history_table_key continues after the recovered
                    // error rather than unwinding.
                    if ( !((((input.LT(1)).getText().equalsIgnoreCase("history_table")))) ) {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        throw new FailedPredicateException(input, "history_table_key", "input.LT(1).getText().equalsIgnoreCase(\"history_table\")");
                    }
                    Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_history_table_key38408); if (state.failed) return ;
                    
                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            }
            finally {
                LeaveRule("history_table_key", 729);
            }
        }
        // $ANTLR start "data_consistency_check_key"
        [Antlr.Runtime.GrammarRuleAttribute("data_consistency_check_key")]
        private void data_consistency_check_key() {
            EnterRule("data_consistency_check_key", 730);
            try {
                {
                    // data_consistency_check is compared in full, underscores included. A
                    // shortened or differently joined spelling fails the predicate and is not
                    // consumed.
                    if ( !((((input.LT(1)).getText().equalsIgnoreCase("data_consistency_check")))) ) {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        throw new FailedPredicateException(input, "data_consistency_check_key", "input.LT(1).getText().equalsIgnoreCase(\"data_consistency_check\")");
                    }
                    Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_data_consistency_check_key38418); if (state.failed) return ;
                    
                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            }
            finally {
                LeaveRule("data_consistency_check_key", 730);
            }
        }
        // $ANTLR start "nocount_key"
        [Antlr.Runtime.GrammarRuleAttribute("nocount_key")]
        private void nocount_key() {
            EnterRule("nocount_key", 731);
            try {
                {
                    // The literal is written in upper case while earlier rules use lower case.
                    // Because the comparison ignores case, this changes nothing about which tokens
                    // are accepted.
                    if ( !((((input.LT(1)).getText().equalsIgnoreCase("NOCOUNT")))) ) {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        throw new FailedPredicateException(input, "nocount_key", "input.LT(1).getText().equalsIgnoreCase(\"NOCOUNT\")");
                    }
                    Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_nocount_key38428); if (state.failed) return ;
                    
                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            }
            finally {
                LeaveRule("nocount_key", 731);
            }
        }
        // $ANTLR start "declare_key"
        [Antlr.Runtime.GrammarRuleAttribute("declare_key")]
        private void declare_key() {
            // Index 732 still pairs EnterRule with LeaveRule in the finally block, although this
            // rule has no predicate.
            EnterRule("declare_key", 732);
            try {
                {
                    // DECLARE has its own token type, so no text predicate is needed and Match
                    // alone checks and consumes it. Only a failed Match can reach the catch block
                    // here, because there is no FailedPredicateException path.
                    Match(input, DECLARE, Follow._DECLARE_in_declare_key38435); if (state.failed) return ;
                    
                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            }
            finally {
                LeaveRule("declare_key", 732);
            }
        }
        // $ANTLR start "forward_only_key"
        [Antlr.Runtime.GrammarRuleAttribute("forward_only_key")]
        private void forward_only_key() {
            EnterRule("forward_only_key", 733);
            try {
                {
                    // FORWARD_ONLY is accepted only as a single NonQuotedIdentifier token whose
                    // whole text matches, ignoring case.
                    if ( !((((input.LT(1)).getText().equalsIgnoreCase("FORWARD_ONLY")))) ) {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        throw new FailedPredicateException(input, "forward_only_key", "input.LT(1).getText().equalsIgnoreCase(\"FORWARD_ONLY\")");
                    }
                    Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_forward_only_key38445); if (state.failed) return ;
                    
                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            }
            finally {
                LeaveRule("forward_only_key", 733);
            }
        }
        // $ANTLR start "scroll_key"
        [Antlr.Runtime.GrammarRuleAttribute("scroll_key")]
        private void scroll_key() {
            EnterRule("scroll_key", 734);
            try {
                {
                    // scroll_key compares the whole text, so SCROLL_LOCKS does not satisfy it. A
                    // caller can test scroll_key and scroll_locks_key in either order without one
                    // swallowing the other's token.
                    if ( !((((input.LT(1)).getText().equalsIgnoreCase("SCROLL")))) ) {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        throw new FailedPredicateException(input, "scroll_key", "input.LT(1).getText().equalsIgnoreCase(\"SCROLL\")");
                    }
                    Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_scroll_key38455); if (state.failed) return ;
                    
                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            }
            finally {
                LeaveRule("scroll_key", 734);
            }
        }
        // $ANTLR start "static_key"
        [Antlr.Runtime.GrammarRuleAttribute("static_key")]
        private void static_key() {
            EnterRule("static_key", 735);
            try {
                {
                    // The text check alone would not exclude a token of another type spelled
                    // static. Match rejects such a token before it is consumed.
                    if ( !((((input.LT(1)).getText().equalsIgnoreCase("STATIC")))) ) {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        throw new FailedPredicateException(input, "static_key", "input.LT(1).getText().equalsIgnoreCase(\"STATIC\")");
                    }
                    Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_static_key38465); if (state.failed) return ;
                    
                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            }
            finally {
                LeaveRule("static_key", 735);
            }
        }
        // $ANTLR start "keyset_key"
        [Antlr.Runtime.GrammarRuleAttribute("keyset_key")]
        private void keyset_key() {
            EnterRule("keyset_key", 736);
            try {
                {
                    // Example: a token Keyset of type NonQuotedIdentifier passes both checks and
                    // is consumed. A token keyset of any other type passes the predicate but fails
                    // Match.
                    if ( !((((input.LT(1)).getText().equalsIgnoreCase("KEYSET")))) ) {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        throw new FailedPredicateException(input, "keyset_key", "input.LT(1).getText().equalsIgnoreCase(\"KEYSET\")");
                    }
                    Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_keyset_key38475); if (state.failed) return ;
                    
                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            }
            finally {
                LeaveRule("keyset_key", 736);
            }
        }
        // $ANTLR start "dynamic_key"
        [Antlr.Runtime.GrammarRuleAttribute("dynamic_key")]
        private void dynamic_key() {
            EnterRule("dynamic_key", 737);
            try {
                {
                    // A failure while backtracking leaves state.failed set for the caller to
                    // inspect and clear before trying the next alternative.
                    if ( !((((input.LT(1)).getText().equalsIgnoreCase("DYNAMIC")))) ) {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        throw new FailedPredicateException(input, "dynamic_key", "input.LT(1).getText().equalsIgnoreCase(\"DYNAMIC\")");
                    }
                    Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_dynamic_key38485); if (state.failed) return ;
                    
                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            }
            finally {
                LeaveRule("dynamic_key", 737);
            }
        }
        // $ANTLR start "fast_forward_key"
        [Antlr.Runtime.GrammarRuleAttribute("fast_forward_key")]
        private void fast_forward_key() {
            EnterRule("fast_forward_key", 738);
            try {
                {
                    // FAST_FORWARD is one word joined by an underscore. The predicate fails for
                    // FAST alone, so a partial phrase leaves the stream untouched.
                    if ( !((((input.LT(1)).getText().equalsIgnoreCase("FAST_FORWARD")))) ) {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        throw new FailedPredicateException(input, "fast_forward_key", "input.LT(1).getText().equalsIgnoreCase(\"FAST_FORWARD\")");
                    }
                    Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_fast_forward_key38495); if (state.failed) return ;
                    
                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            }
            finally {
                LeaveRule("fast_forward_key", 738);
            }
        }
        // $ANTLR start "scroll_locks_key"
        [Antlr.Runtime.GrammarRuleAttribute("scroll_locks_key")]
        private void scroll_locks_key() {
            EnterRule("scroll_locks_key", 739);
            try {
                {
                    // As with the other cursor option words, exactly one token is consumed on
                    // success. Any option words that follow are left for further calls by the
                    // caller.
                    if ( !((((input.LT(1)).getText().equalsIgnoreCase("SCROLL_LOCKS")))) ) {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        throw new FailedPredicateException(input, "scroll_locks_key", "input.LT(1).getText().equalsIgnoreCase(\"SCROLL_LOCKS\")");
                    }
                    Match(input, NonQuotedIdentifier, Follow._NonQuotedIdentifier_in_scroll_locks_key38505); if (state.failed) return ;
                    
                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            }
            finally {
                // This closes rule index 739 on every exit path, matching the EnterRule call at
                // the start of scroll_locks_key.
                LeaveRule("scroll_locks_key", 739);
            }
        }

    }
}
