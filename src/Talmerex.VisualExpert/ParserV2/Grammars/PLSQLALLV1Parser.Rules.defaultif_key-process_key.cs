/*
 * Thirty rules of the PL/SQL parser, each accepting one REGULAR_ID token only when its whole text
 * equals a fixed word in any letter case. The words reach the parser as plain REGULAR_ID tokens
 * and are told apart here only by their text. Every rule takes the same path: register entry, test
 * the lookahead text without consuming it, match the token type with a follow set of its own, then
 * register exit in a finally block. The shared recognizer state decides how a miss surfaces. While
 * state.backtracking is above zero the rule sets state.failed and returns, so a speculating caller
 * can rewind; otherwise the rule raises a recognition exception, then reports and recovers from it
 * itself, so no exception ever reaches the caller.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using Antlr.Runtime.Tree;
    using Antlr.Runtime;
    using System.Diagnostics.CodeAnalysis;




    public partial class PLSQLALLV1Parser : BaseParser
    {
        // $ANTLR start defaultif_key
        [GrammarRule("defaultif_key")]
        private void defaultif_key()
        {
            // EnterRule is paired with LeaveRule in the finally block, so each way out of the rule
            // leaves it exactly once: a normal return, the early returns on state.failed, and the
            // return after recovery. The second argument is different for each rule, goes up by
            // one from rule to rule here, and must be the same in both calls.
            EnterRule("defaultif_key", 1196);
            // The outer try exists only for the finally. The inner try turns any
            // RecognitionException raised in the body into a reported error instead of letting it
            // reach the caller.
            try
            {
                try
                {
                    {
                        // LT(1) only peeks at the next token, so a failed test leaves the input
                        // where it was. Example: "DEFAULTIF" and "DefaultIf" pass, while
                        // "defaultifs" fails because the whole text must be equal. The raw string
                        // literal holds just the plain word.
                        if (((input.LT(1).getText()).equalsIgnoreCase("""defaultif"""))) {
                            // The text test consumes nothing; Match also requires the token type
                            // to be REGULAR_ID, so a token spelled defaultif with another type
                            // still fails here. When backtracking, Match reports the miss by
                            // setting state.failed and returning, and the check that follows
                            // leaves the rule at once.
                            Match(input, REGULAR_ID, Follow._REGULAR_ID_in_defaultif_key67239); if (state.failed) return ;

                        }
                        else if (state.backtracking > 0) {state.failed = true; return ;}
                        else {
                            // Reached only outside backtracking. The exception carries the rule
                            // name and the predicate text, which ReportError can show, and the
                            // catch below takes it, so it never propagates out of this method.
                            throw new FailedPredicateException(input, "defaultif_key", "input.LT(1).getText().equalsIgnoreCase(\"defaultif\")");
                        }

                    }
                }
                catch (RecognitionException re)
                {
                    // In the ANTLR 3 runtime ReportError stays silent while the parser is still
                    // recovering from an earlier error, so a second failure in a row may leave no
                    // message. Either way the rule then returns normally.
                    ReportError(re);
                    // Recover consumes tokens until one that may follow the active rules. If the
                    // last error was at this same input index, it first consumes one token, so the
                    // parse cannot loop on a single bad token.
                    Recover(input, re);
                }
            }
            finally
            {
                // Runs even after the early returns inside the try, which keeps EnterRule and
                // LeaveRule balanced on every path.
                LeaveRule("defaultif_key", 1196);

            }
        }
        // $ANTLR end defaultif_key


        // $ANTLR start lrtrim_key
        [GrammarRule("lrtrim_key")]
        private void lrtrim_key()
        {
            // Same pattern as defaultif_key; only the word, the index passed to EnterRule and
            // LeaveRule, and the follow set differ.
            EnterRule("lrtrim_key", 1197);
            try
            {
                try
                {
                    {
                        // Only the single lookahead token is compared. Example: "LrTrim" passes,
                        // but "ldrtrim" fails here even though it shares most of its letters,
                        // because the comparison covers the whole text.
                        if (((input.LT(1).getText()).equalsIgnoreCase("""lrtrim"""))) {
                            // The follow set passed to Match belongs to this one match point;
                            // Match uses it only when it has to recover from a wrong token type.
                            Match(input, REGULAR_ID, Follow._REGULAR_ID_in_lrtrim_key67249); if (state.failed) return ;

                        }
                        else if (state.backtracking > 0) {state.failed = true; return ;}
                        else {
                            // The message text repeats the condition as a string and is not
                            // evaluated, so editing the condition does not change the message.
                            throw new FailedPredicateException(input, "lrtrim_key", "input.LT(1).getText().equalsIgnoreCase(\"lrtrim\")");
                        }

                    }
                }
                catch (RecognitionException re)
                {
                    // The error is reported here and not passed upward, so the rule that called
                    // lrtrim_key continues as if the keyword had been seen.
                    ReportError(re);
                    Recover(input, re);
                }
            }
            finally
            {
                LeaveRule("lrtrim_key", 1197);

            }
        }
        // $ANTLR end lrtrim_key


        // $ANTLR start notrim_key
        [GrammarRule("notrim_key")]
        private void notrim_key()
        {
            // Entered with 1198, which LeaveRule below must repeat.
            EnterRule("notrim_key", 1198);
            try
            {
                try
                {
                    {
                        // Example: "NOTRIM" passes; "trim" and "no" fail, and "no trim" written as
                        // two tokens fails too, because only LT(1) is compared.
                        if (((input.LT(1).getText()).equalsIgnoreCase("""notrim"""))) {
                            // With state.backtracking at 1 and a matching token, Match consumes it
                            // and the rule returns normally; with a token of another type it sets
                            // state.failed, and the return here skips everything left except the
                            // finally.
                            Match(input, REGULAR_ID, Follow._REGULAR_ID_in_notrim_key67259); if (state.failed) return ;

                        }
                        else if (state.backtracking > 0) {state.failed = true; return ;}
                        else {
                            // Outside backtracking a failed text test always ends here, before
                            // anything is consumed, so the input still points at the unmatched
                            // token when recovery starts.
                            throw new FailedPredicateException(input, "notrim_key", "input.LT(1).getText().equalsIgnoreCase(\"notrim\")");
                        }

                    }
                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    // After recovery the input may have moved past the offending token, so a
                    // caller cannot assume the lookahead is where it was before the call.
                    Recover(input, re);
                }
            }
            finally
            {
                LeaveRule("notrim_key", 1198);

            }
        }
        // $ANTLR end notrim_key


        // $ANTLR start ldrtrim_key
        [GrammarRule("ldrtrim_key")]
        private void ldrtrim_key()
        {
            // Distinct from lrtrim_key: each keyword has its own rule and its own index.
            EnterRule("ldrtrim_key", 1199);
            try
            {
                try
                {
                    {
                        // Example: "LDRTRIM" passes here and fails in lrtrim_key, since neither
                        // word is a prefix match of the other.
                        if (((input.LT(1).getText()).equalsIgnoreCase("""ldrtrim"""))) {
                            Match(input, REGULAR_ID, Follow._REGULAR_ID_in_ldrtrim_key67269); if (state.failed) return ;

                        }
                        else if (state.backtracking > 0) {state.failed = true; return ;}
                        else {
                            // Throwing and catching within one method sends predicate failures
                            // through the same ReportError and Recover path as token mismatches.
                            throw new FailedPredicateException(input, "ldrtrim_key", "input.LT(1).getText().equalsIgnoreCase(\"ldrtrim\")");
                        }

                    }
                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
            }
            finally
            {
                LeaveRule("ldrtrim_key", 1199);

            }
        }
        // $ANTLR end ldrtrim_key


        // $ANTLR start enclosed_key
        [GrammarRule("enclosed_key")]
        private void enclosed_key()
        {
            // Entered with 1200; the finally block leaves with the same value.
            EnterRule("enclosed_key", 1200);
            try
            {
                try
                {
                    {
                        // Example: "Enclosed" passes; "enclose" fails because the final letter is
                        // missing.
                        if (((input.LT(1).getText()).equalsIgnoreCase("""enclosed"""))) {
                            // Matching moves the input one token forward only on success; a miss
                            // during backtracking leaves the input in place for the caller to
                            // rewind from.
                            Match(input, REGULAR_ID, Follow._REGULAR_ID_in_enclosed_key67279); if (state.failed) return ;

                        }
                        else if (state.backtracking > 0) {state.failed = true; return ;}
                        else {
                            throw new FailedPredicateException(input, "enclosed_key", "input.LT(1).getText().equalsIgnoreCase(\"enclosed\")");
                        }

                    }
                }
                catch (RecognitionException re)
                {
                    // A caller trying alternatives without backtracking gets no signal from this
                    // rule beyond the reported error, since no exception leaves it.
                    ReportError(re);
                    Recover(input, re);
                }
            }
            finally
            {
                LeaveRule("enclosed_key", 1200);

            }
        }
        // $ANTLR end enclosed_key


        // $ANTLR start terminated_key
        [GrammarRule("terminated_key")]
        private void terminated_key()
        {
            // Same pattern again, with index 1201.
            EnterRule("terminated_key", 1201);
            try
            {
                try
                {
                    {
                        // Case is ignored but the spelling is not. Example: "TERMINATED" passes;
                        // "terminate" fails.
                        if (((input.LT(1).getText()).equalsIgnoreCase("""terminated"""))) {
                            Match(input, REGULAR_ID, Follow._REGULAR_ID_in_terminated_key67289); if (state.failed) return ;

                        }
                        else if (state.backtracking > 0) {state.failed = true; return ;}
                        else {
                            // Raised only when state.backtracking is zero; at any positive depth
                            // the branch before this one returns first.
                            throw new FailedPredicateException(input, "terminated_key", "input.LT(1).getText().equalsIgnoreCase(\"terminated\")");
                        }

                    }
                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    // Recovery uses the follow sets of the rules on the call stack, so where
                    // parsing resumes depends on which rule called terminated_key.
                    Recover(input, re);
                }
            }
            finally
            {
                LeaveRule("terminated_key", 1201);

            }
        }
        // $ANTLR end terminated_key


        // $ANTLR start whitespace_key
        [GrammarRule("whitespace_key")]
        private void whitespace_key()
        {
            // Entered with 1202.
            EnterRule("whitespace_key", 1202);
            try
            {
                try
                {
                    {
                        // Example: "whitespace" written as one token passes; "white space" comes
                        // as two tokens, so LT(1) is "white" and the test fails.
                        if (((input.LT(1).getText()).equalsIgnoreCase("""whitespace"""))) {
                            Match(input, REGULAR_ID, Follow._REGULAR_ID_in_whitespace_key67299); if (state.failed) return ;

                        }
                        else if (state.backtracking > 0) {state.failed = true; return ;}
                        else {
                            // The predicate text names the word exactly as the condition does,
                            // which keeps the reported message consistent with the check.
                            throw new FailedPredicateException(input, "whitespace_key", "input.LT(1).getText().equalsIgnoreCase(\"whitespace\")");
                        }

                    }
                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
            }
            finally
            {
                // Leaves with 1202, the same as the EnterRule above.
                LeaveRule("whitespace_key", 1202);

            }
        }
        // $ANTLR end whitespace_key


        // $ANTLR start optionally_key
        [GrammarRule("optionally_key")]
        private void optionally_key()
        {
            // Same pattern, with index 1203.
            EnterRule("optionally_key", 1203);
            try
            {
                try
                {
                    {
                        // Example: "OPTIONALLY" passes, "optional" fails.
                        if (((input.LT(1).getText()).equalsIgnoreCase("""optionally"""))) {
                            // The early return keeps a failed match during backtracking from going
                            // on with anything else in the rule; only the finally runs.
                            Match(input, REGULAR_ID, Follow._REGULAR_ID_in_optionally_key67309); if (state.failed) return ;

                        }
                        else if (state.backtracking > 0) {state.failed = true; return ;}
                        else {
                            throw new FailedPredicateException(input, "optionally_key", "input.LT(1).getText().equalsIgnoreCase(\"optionally\")");
                        }

                    }
                }
                catch (RecognitionException re)
                {
                    // Reporting and recovery happen in this rule, so the caller keeps running with
                    // whatever token Recover left next.
                    ReportError(re);
                    Recover(input, re);
                }
            }
            finally
            {
                LeaveRule("optionally_key", 1203);

            }
        }
        // $ANTLR end optionally_key


        // $ANTLR start transforms_key
        [GrammarRule("transforms_key")]
        private void transforms_key()
        {
            // Same pattern, with index 1204.
            EnterRule("transforms_key", 1204);
            try
            {
                try
                {
                    {
                        // Example: "Transforms" passes; the singular "transform" fails because the
                        // whole text must be equal.
                        if (((input.LT(1).getText()).equalsIgnoreCase("""transforms"""))) {
                            Match(input, REGULAR_ID, Follow._REGULAR_ID_in_transforms_key67319); if (state.failed) return ;

                        }
                        else if (state.backtracking > 0) {state.failed = true; return ;}
                        else {
                            // Outside backtracking the miss becomes this exception and is caught
                            // four lines later in the same method.
                            throw new FailedPredicateException(input, "transforms_key", "input.LT(1).getText().equalsIgnoreCase(\"transforms\")");
                        }

                    }
                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
            }
            finally
            {
                LeaveRule("transforms_key", 1204);

            }
        }
        // $ANTLR end transforms_key


        // $ANTLR start lobfile_key
        [GrammarRule("lobfile_key")]
        private void lobfile_key()
        {
            // Same pattern, with index 1205.
            EnterRule("lobfile_key", 1205);
            try
            {
                try
                {
                    {
                        // Example: "LOBFILE" passes; "lob" followed by "file" fails, since only
                        // the first of the two tokens is compared.
                        if (((input.LT(1).getText()).equalsIgnoreCase("""lobfile"""))) {
                            Match(input, REGULAR_ID, Follow._REGULAR_ID_in_lobfile_key67329); if (state.failed) return ;

                        }
                        else if (state.backtracking > 0) {state.failed = true; return ;}
                        else {
                            // The exception is built with the current input stream, which lets the
                            // error refer to the token that failed the test.
                            throw new FailedPredicateException(input, "lobfile_key", "input.LT(1).getText().equalsIgnoreCase(\"lobfile\")");
                        }

                    }
                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
            }
            finally
            {
                LeaveRule("lobfile_key", 1205);

            }
        }
        // $ANTLR end lobfile_key


        // $ANTLR start bitmap_key
        [GrammarRule("bitmap_key")]
        private void bitmap_key()
        {
            // Same pattern, with index 1206.
            EnterRule("bitmap_key", 1206);
            try
            {
                try
                {
                    {
                        // Example: "bitmap" and "BitMap" pass, "bitmaps" fails.
                        if (((input.LT(1).getText()).equalsIgnoreCase("""bitmap"""))) {
                            // Success consumes exactly one token; no other input is used by this
                            // rule.
                            Match(input, REGULAR_ID, Follow._REGULAR_ID_in_bitmap_key67346); if (state.failed) return ;

                        }
                        else if (state.backtracking > 0) {state.failed = true; return ;}
                        else {
                            throw new FailedPredicateException(input, "bitmap_key", "input.LT(1).getText().equalsIgnoreCase(\"bitmap\")");
                        }

                    }
                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
            }
            finally
            {
                LeaveRule("bitmap_key", 1206);

            }
        }
        // $ANTLR end bitmap_key


        // $ANTLR start authorization_key
        [GrammarRule("authorization_key")]
        private void authorization_key()
        {
            // Same pattern, with index 1207.
            EnterRule("authorization_key", 1207);
            try
            {
                try
                {
                    {
                        // Example: "AUTHORIZATION" passes; another spelling of the word does not,
                        // because the text must equal this exact word.
                        if (((input.LT(1).getText()).equalsIgnoreCase("""authorization"""))) {
                            Match(input, REGULAR_ID, Follow._REGULAR_ID_in_authorization_key67356); if (state.failed) return ;

                        }
                        else if (state.backtracking > 0) {state.failed = true; return ;}
                        else {
                            throw new FailedPredicateException(input, "authorization_key", "input.LT(1).getText().equalsIgnoreCase(\"authorization\")");
                        }

                    }
                }
                catch (RecognitionException re)
                {
                    // Only the failure is reported; a successful match returns with no output,
                    // since the rule has no return value.
                    ReportError(re);
                    Recover(input, re);
                }
            }
            finally
            {
                LeaveRule("authorization_key", 1207);

            }
        }
        // $ANTLR end authorization_key


        // $ANTLR start advisor_key
        [GrammarRule("advisor_key")]
        private void advisor_key()
        {
            // Same pattern, with index 1208.
            EnterRule("advisor_key", 1208);
            try
            {
                try
                {
                    {
                        // Example: "Advisor" passes, "advisors" fails.
                        if (((input.LT(1).getText()).equalsIgnoreCase("""advisor"""))) {
                            Match(input, REGULAR_ID, Follow._REGULAR_ID_in_advisor_key67366); if (state.failed) return ;

                        }
                        else if (state.backtracking > 0) {state.failed = true; return ;}
                        else {
                            throw new FailedPredicateException(input, "advisor_key", "input.LT(1).getText().equalsIgnoreCase(\"advisor\")");
                        }

                    }
                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
            }
            finally
            {
                LeaveRule("advisor_key", 1208);

            }
        }
        // $ANTLR end advisor_key


        // $ANTLR start administer_key
        [GrammarRule("administer_key")]
        private void administer_key()
        {
            // Same pattern, with index 1209.
            EnterRule("administer_key", 1209);
            try
            {
                try
                {
                    {
                        // Example: "ADMINISTER" passes; "admin" fails even though it starts the
                        // same way.
                        if (((input.LT(1).getText()).equalsIgnoreCase("""administer"""))) {
                            Match(input, REGULAR_ID, Follow._REGULAR_ID_in_administer_key67376); if (state.failed) return ;

                        }
                        else if (state.backtracking > 0) {state.failed = true; return ;}
                        else {
                            throw new FailedPredicateException(input, "administer_key", "input.LT(1).getText().equalsIgnoreCase(\"administer\")");
                        }

                    }
                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
            }
            finally
            {
                LeaveRule("administer_key", 1209);

            }
        }
        // $ANTLR end administer_key


        // $ANTLR start sql_key
        [GrammarRule("sql_key")]
        private void sql_key()
        {
            // Same pattern, with index 1210.
            EnterRule("sql_key", 1210);
            try
            {
                try
                {
                    {
                        // A short word still has to match in full. Example: "SQL" passes, while
                        // "sqlplus" and "sq" fail.
                        if (((input.LT(1).getText()).equalsIgnoreCase("""sql"""))) {
                            Match(input, REGULAR_ID, Follow._REGULAR_ID_in_sql_key67386); if (state.failed) return ;

                        }
                        else if (state.backtracking > 0) {state.failed = true; return ;}
                        else {
                            // The catch below handles this the same way as a token-type mismatch
                            // from Match.
                            throw new FailedPredicateException(input, "sql_key", "input.LT(1).getText().equalsIgnoreCase(\"sql\")");
                        }

                    }
                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
            }
            finally
            {
                LeaveRule("sql_key", 1210);

            }
        }
        // $ANTLR end sql_key


        // $ANTLR start tuning_key
        [GrammarRule("tuning_key")]
        private void tuning_key()
        {
            // Same pattern, with index 1211.
            EnterRule("tuning_key", 1211);
            try
            {
                try
                {
                    {
                        // Example: "Tuning" passes, "tune" fails.
                        if (((input.LT(1).getText()).equalsIgnoreCase("""tuning"""))) {
                            Match(input, REGULAR_ID, Follow._REGULAR_ID_in_tuning_key67396); if (state.failed) return ;

                        }
                        else if (state.backtracking > 0) {state.failed = true; return ;}
                        else {
                            throw new FailedPredicateException(input, "tuning_key", "input.LT(1).getText().equalsIgnoreCase(\"tuning\")");
                        }

                    }
                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
            }
            finally
            {
                LeaveRule("tuning_key", 1211);

            }
        }
        // $ANTLR end tuning_key


        // $ANTLR start exempt_key
        [GrammarRule("exempt_key")]
        private void exempt_key()
        {
            // Same pattern, with index 1212.
            EnterRule("exempt_key", 1212);
            try
            {
                try
                {
                    {
                        // Example: "EXEMPT" passes, "exemption" fails.
                        if (((input.LT(1).getText()).equalsIgnoreCase("""exempt"""))) {
                            Match(input, REGULAR_ID, Follow._REGULAR_ID_in_exempt_key67406); if (state.failed) return ;

                        }
                        else if (state.backtracking > 0) {state.failed = true; return ;}
                        else {
                            throw new FailedPredicateException(input, "exempt_key", "input.LT(1).getText().equalsIgnoreCase(\"exempt\")");
                        }

                    }
                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
            }
            finally
            {
                LeaveRule("exempt_key", 1212);

            }
        }
        // $ANTLR end exempt_key


        // $ANTLR start redaction_key
        [GrammarRule("redaction_key")]
        private void redaction_key()
        {
            // Same pattern, with index 1213.
            EnterRule("redaction_key", 1213);
            try
            {
                try
                {
                    {
                        // Example: "Redaction" passes, "redact" fails.
                        if (((input.LT(1).getText()).equalsIgnoreCase("""redaction"""))) {
                            Match(input, REGULAR_ID, Follow._REGULAR_ID_in_redaction_key67416); if (state.failed) return ;

                        }
                        else if (state.backtracking > 0) {state.failed = true; return ;}
                        else {
                            throw new FailedPredicateException(input, "redaction_key", "input.LT(1).getText().equalsIgnoreCase(\"redaction\")");
                        }

                    }
                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
            }
            finally
            {
                LeaveRule("redaction_key", 1213);

            }
        }
        // $ANTLR end redaction_key


        // $ANTLR start policy_key
        [GrammarRule("policy_key")]
        private void policy_key()
        {
            // Same pattern, with index 1214.
            EnterRule("policy_key", 1214);
            try
            {
                try
                {
                    {
                        // Example: "POLICY" passes, "policies" fails.
                        if (((input.LT(1).getText()).equalsIgnoreCase("""policy"""))) {
                            Match(input, REGULAR_ID, Follow._REGULAR_ID_in_policy_key67426); if (state.failed) return ;

                        }
                        else if (state.backtracking > 0) {state.failed = true; return ;}
                        else {
                            throw new FailedPredicateException(input, "policy_key", "input.LT(1).getText().equalsIgnoreCase(\"policy\")");
                        }

                    }
                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
            }
            finally
            {
                LeaveRule("policy_key", 1214);

            }
        }
        // $ANTLR end policy_key


        // $ANTLR start dictionary_key
        [GrammarRule("dictionary_key")]
        private void dictionary_key()
        {
            // Same pattern, with index 1215.
            EnterRule("dictionary_key", 1215);
            try
            {
                try
                {
                    {
                        // Example: "Dictionary" passes, "dict" fails.
                        if (((input.LT(1).getText()).equalsIgnoreCase("""dictionary"""))) {
                            Match(input, REGULAR_ID, Follow._REGULAR_ID_in_dictionary_key67436); if (state.failed) return ;

                        }
                        else if (state.backtracking > 0) {state.failed = true; return ;}
                        else {
                            throw new FailedPredicateException(input, "dictionary_key", "input.LT(1).getText().equalsIgnoreCase(\"dictionary\")");
                        }

                    }
                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
            }
            finally
            {
                LeaveRule("dictionary_key", 1215);

            }
        }
        // $ANTLR end dictionary_key


        // $ANTLR start job_key
        [GrammarRule("job_key")]
        private void job_key()
        {
            // Same pattern, with index 1216.
            EnterRule("job_key", 1216);
            try
            {
                try
                {
                    {
                        // Example: "JOB" passes; "jobs" fails because of the extra letter.
                        if (((input.LT(1).getText()).equalsIgnoreCase("""job"""))) {
                            // During backtracking, if the next token reads "job" but has a type
                            // other than REGULAR_ID, Match sets state.failed and this return ends
                            // the rule without consuming anything.
                            Match(input, REGULAR_ID, Follow._REGULAR_ID_in_job_key67446); if (state.failed) return ;

                        }
                        else if (state.backtracking > 0) {state.failed = true; return ;}
                        else {
                            throw new FailedPredicateException(input, "job_key", "input.LT(1).getText().equalsIgnoreCase(\"job\")");
                        }

                    }
                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
            }
            finally
            {
                LeaveRule("job_key", 1216);

            }
        }
        // $ANTLR end job_key


        // $ANTLR start program_key
        [GrammarRule("program_key")]
        private void program_key()
        {
            // Same pattern, with index 1217.
            EnterRule("program_key", 1217);
            try
            {
                try
                {
                    {
                        // Example: "Program" passes, "programs" fails.
                        if (((input.LT(1).getText()).equalsIgnoreCase("""program"""))) {
                            Match(input, REGULAR_ID, Follow._REGULAR_ID_in_program_key67456); if (state.failed) return ;

                        }
                        else if (state.backtracking > 0) {state.failed = true; return ;}
                        else {
                            throw new FailedPredicateException(input, "program_key", "input.LT(1).getText().equalsIgnoreCase(\"program\")");
                        }

                    }
                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
            }
            finally
            {
                LeaveRule("program_key", 1217);

            }
        }
        // $ANTLR end program_key


        // $ANTLR start manage_key
        [GrammarRule("manage_key")]
        private void manage_key()
        {
            // Same pattern, with index 1218.
            EnterRule("manage_key", 1218);
            try
            {
                try
                {
                    {
                        // Example: "MANAGE" passes, "management" fails.
                        if (((input.LT(1).getText()).equalsIgnoreCase("""manage"""))) {
                            Match(input, REGULAR_ID, Follow._REGULAR_ID_in_manage_key67466); if (state.failed) return ;

                        }
                        else if (state.backtracking > 0) {state.failed = true; return ;}
                        else {
                            throw new FailedPredicateException(input, "manage_key", "input.LT(1).getText().equalsIgnoreCase(\"manage\")");
                        }

                    }
                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
            }
            finally
            {
                LeaveRule("manage_key", 1218);

            }
        }
        // $ANTLR end manage_key


        // $ANTLR start scheduler_key
        [GrammarRule("scheduler_key")]
        private void scheduler_key()
        {
            // Same pattern, with index 1219.
            EnterRule("scheduler_key", 1219);
            try
            {
                try
                {
                    {
                        // Example: "Scheduler" passes, "schedule" fails.
                        if (((input.LT(1).getText()).equalsIgnoreCase("""scheduler"""))) {
                            Match(input, REGULAR_ID, Follow._REGULAR_ID_in_scheduler_key67476); if (state.failed) return ;

                        }
                        else if (state.backtracking > 0) {state.failed = true; return ;}
                        else {
                            throw new FailedPredicateException(input, "scheduler_key", "input.LT(1).getText().equalsIgnoreCase(\"scheduler\")");
                        }

                    }
                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
            }
            finally
            {
                LeaveRule("scheduler_key", 1219);

            }
        }
        // $ANTLR end scheduler_key


        // $ANTLR start rewrite_key
        [GrammarRule("rewrite_key")]
        private void rewrite_key()
        {
            // Same pattern, with index 1220.
            EnterRule("rewrite_key", 1220);
            try
            {
                try
                {
                    {
                        // Example: "REWRITE" passes, "write" fails.
                        if (((input.LT(1).getText()).equalsIgnoreCase("""rewrite"""))) {
                            Match(input, REGULAR_ID, Follow._REGULAR_ID_in_rewrite_key67486); if (state.failed) return ;

                        }
                        else if (state.backtracking > 0) {state.failed = true; return ;}
                        else {
                            throw new FailedPredicateException(input, "rewrite_key", "input.LT(1).getText().equalsIgnoreCase(\"rewrite\")");
                        }

                    }
                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
            }
            finally
            {
                LeaveRule("rewrite_key", 1220);

            }
        }
        // $ANTLR end rewrite_key


        // $ANTLR start refresh_key
        [GrammarRule("refresh_key")]
        private void refresh_key()
        {
            // Same pattern, with index 1221.
            EnterRule("refresh_key", 1221);
            try
            {
                try
                {
                    {
                        // Example: "Refresh" passes, "refreshed" fails.
                        if (((input.LT(1).getText()).equalsIgnoreCase("""refresh"""))) {
                            Match(input, REGULAR_ID, Follow._REGULAR_ID_in_refresh_key67496); if (state.failed) return ;

                        }
                        else if (state.backtracking > 0) {state.failed = true; return ;}
                        else {
                            throw new FailedPredicateException(input, "refresh_key", "input.LT(1).getText().equalsIgnoreCase(\"refresh\")");
                        }

                    }
                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
            }
            finally
            {
                LeaveRule("refresh_key", 1221);

            }
        }
        // $ANTLR end refresh_key


        // $ANTLR start measure_key
        [GrammarRule("measure_key")]
        private void measure_key()
        {
            // Same pattern, with index 1222.
            EnterRule("measure_key", 1222);
            try
            {
                try
                {
                    {
                        // Example: "MEASURE" passes, "measures" fails.
                        if (((input.LT(1).getText()).equalsIgnoreCase("""measure"""))) {
                            Match(input, REGULAR_ID, Follow._REGULAR_ID_in_measure_key67506); if (state.failed) return ;

                        }
                        else if (state.backtracking > 0) {state.failed = true; return ;}
                        else {
                            throw new FailedPredicateException(input, "measure_key", "input.LT(1).getText().equalsIgnoreCase(\"measure\")");
                        }

                    }
                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
            }
            finally
            {
                LeaveRule("measure_key", 1222);

            }
        }
        // $ANTLR end measure_key


        // $ANTLR start folder_key
        [GrammarRule("folder_key")]
        private void folder_key()
        {
            // Same pattern, with index 1223.
            EnterRule("folder_key", 1223);
            try
            {
                try
                {
                    {
                        // Example: "Folder" passes, "folders" fails.
                        if (((input.LT(1).getText()).equalsIgnoreCase("""folder"""))) {
                            Match(input, REGULAR_ID, Follow._REGULAR_ID_in_folder_key67516); if (state.failed) return ;

                        }
                        else if (state.backtracking > 0) {state.failed = true; return ;}
                        else {
                            throw new FailedPredicateException(input, "folder_key", "input.LT(1).getText().equalsIgnoreCase(\"folder\")");
                        }

                    }
                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
            }
            finally
            {
                LeaveRule("folder_key", 1223);

            }
        }
        // $ANTLR end folder_key


        // $ANTLR start build_key
        [GrammarRule("build_key")]
        private void build_key()
        {
            // Same pattern, with index 1224.
            EnterRule("build_key", 1224);
            try
            {
                try
                {
                    {
                        // Example: "BUILD" passes; "rebuild" fails because the whole text must be
                        // equal.
                        if (((input.LT(1).getText()).equalsIgnoreCase("""build"""))) {
                            Match(input, REGULAR_ID, Follow._REGULAR_ID_in_build_key67526); if (state.failed) return ;

                        }
                        else if (state.backtracking > 0) {state.failed = true; return ;}
                        else {
                            throw new FailedPredicateException(input, "build_key", "input.LT(1).getText().equalsIgnoreCase(\"build\")");
                        }

                    }
                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
            }
            finally
            {
                LeaveRule("build_key", 1224);

            }
        }
        // $ANTLR end build_key


        // $ANTLR start process_key
        [GrammarRule("process_key")]
        private void process_key()
        {
            // Same pattern, with index 1225, the last one here.
            EnterRule("process_key", 1225);
            try
            {
                try
                {
                    {
                        // Example: "Process" passes, "processes" fails.
                        if (((input.LT(1).getText()).equalsIgnoreCase("""process"""))) {
                            Match(input, REGULAR_ID, Follow._REGULAR_ID_in_process_key67536); if (state.failed) return ;

                        }
                        else if (state.backtracking > 0) {state.failed = true; return ;}
                        else {
                            // As in every rule here, this is reached only at backtracking depth
                            // zero and is reported and recovered from within the method.
                            throw new FailedPredicateException(input, "process_key", "input.LT(1).getText().equalsIgnoreCase(\"process\")");
                        }

                    }
                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
            }
            finally
            {
                // Closes the rule with the same index it was entered with, on every path.
                LeaveRule("process_key", 1225);

            }
        }
        // $ANTLR end process_key


    }
}
