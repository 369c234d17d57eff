/*
 * Recognizes a run of one or more clauses, each either WITH auto_key NAME or ON existing_key
 * followed by error, skip or UPDATE, in any order and mix. Each loop pass looks at the next token
 * to pick a branch, and the WITH branch must also pass a syntactic predicate. The error and skip
 * words come in as identifier tokens and are told apart by their text. While backtracking,
 * failures set state.failed and return rather than throw. Otherwise a RecognitionException is
 * reported and recovered here, and LeaveRule runs on every exit.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    using Antlr.Runtime;
    using Antlr.Runtime.Tree;
    using antlr = global::Antlr.Runtime;
    public partial class GenericSQLParser : BaseParser {
        [GrammarRule("on_existing_with_auto_clause")]
        private void on_existing_with_auto_clause() {
            EnterRule("on_existing_with_auto_clause", 54);

            try {
                // ( WITH auto_key NAME | ON existing_key ( error_key | skip_key | UPDATE ) )+
                int cnt3 = 0;
                try {
                    while (true) {
                        // Stays 3 unless a branch matches, and 3 falls to the default case; for
                        // "ON EXISTING SKIP ;" the first pass picks 2, then ';' leaves 3 and the
                        // loop ends.
                        int alt3 = 3;
                        try {
                            int LA3_0 = input.LA(1);
                            // A WITH token alone is not enough: the predicate must confirm the
                            // whole WITH auto_key NAME form, so a WITH that starts some other
                            // construct ends the loop instead.
                            if ((LA3_0 == WITH) && (EvaluatePredicate(synpred45_GenericSQL_fragment))) {
                                alt3 = 1;
                            } else if ((LA3_0 == ON)) {
                                alt3 = 2;
                            }
                        } finally { }
                        switch (alt3) {
                            case 1:
                                // WITH auto_key NAME
                            {
                                Match(input, WITH, Follow._WITH_in_on_existing_with_auto_clause4787);
                                // Every step checks state.failed because during backtracking a
                                // mismatch is reported through this flag, not an exception, and
                                // the rule must stop at once.
                                if (state.failed) return;
                                // PushFollow and PopFollow wrap the nested call so that error
                                // recovery inside auto_key knows which tokens may follow it.
                                PushFollow(Follow._auto_key_in_on_existing_with_auto_clause4789);
                                auto_key();
                                PopFollow();
                                if (state.failed) return;
                                Match(input, NAME, Follow._NAME_in_on_existing_with_auto_clause4791);
                                if (state.failed) return;
                            }
                            break;
                            case 2:
                                // ON existing_key ( error_key | skip_key | UPDATE )
                            {
                                Match(input, ON, Follow._ON_in_on_existing_with_auto_clause4796);
                                if (state.failed) return;
                                PushFollow(Follow._existing_key_in_on_existing_with_auto_clause4798);
                                existing_key();
                                PopFollow();
                                if (state.failed) return;
                                int alt2 = 3;
                                try {
                                    int LA2_0 = input.LA(1);
                                    // Error and skip have no token types of their own, so the
                                    // identifier's text decides, compared case-insensitively;
                                    // "Error" and "SKIP" match as well.
                                    if ((LA2_0 == TOUTID)) {
                                        int LA2_2 = input.LA(2);
                                        if ((Extensions.equalsIgnoreCase(Extensions.getText(((IToken)(input.LT(1)))), "error"))) {
                                            alt2 = 1;
                                        } else if ((Extensions.equalsIgnoreCase(Extensions.getText(((IToken)(input.LT(1)))), "skip"))) {
                                            alt2 = 2;
                                        } else {
                                            // Any other identifier here is a syntax error, and
                                            // under backtracking it only sets the flag so the
                                            // trial can be dropped quietly.
                                            if (state.backtracking > 0) { state.failed = true; return; }
                                            NoViableAltException nvae_d1s2 =
                                                new NoViableAltException("", Start_Comment, 1, input);

                                            throw nvae_d1s2;

                                        }
                                    } else if ((LA2_0 == UPDATE)) {
                                        alt2 = 3;
                                    } else {
                                        // After ON existing_key, a token that is neither an
                                        // identifier nor UPDATE fails the same way.
                                        if (state.backtracking > 0) { state.failed = true; return; }
                                        NoViableAltException nvae_d1s0 =
                                            new NoViableAltException("", Start_Comment, 0, input);

                                        throw nvae_d1s0;

                                    }
                                } finally { }
                                switch (alt2) {
                                    case 1:
                                        // error_key
                                    {
                                        PushFollow(Follow._error_key_in_on_existing_with_auto_clause4801);
                                        error_key();
                                        PopFollow();
                                        if (state.failed) return;
                                    }
                                    break;
                                    case 2:
                                        // skip_key
                                    {
                                        PushFollow(Follow._skip_key_in_on_existing_with_auto_clause4803);
                                        skip_key();
                                        PopFollow();
                                        if (state.failed) return;
                                    }
                                    break;
                                    case 3:
                                        // UPDATE
                                    {
                                        // UPDATE is a real keyword token, so it is matched
                                        // directly.
                                        Match(input, UPDATE, Follow._UPDATE_in_on_existing_with_auto_clause4805);
                                        if (state.failed) return;
                                    }
                                    break;

                                }

                            }
                            break;

                            default:
                                // Once at least one clause has been parsed, an unmatched token
                                // just ends the repetition and is left for the caller.
                                if (cnt3 >= 1) return;
                                if (state.backtracking > 0) { state.failed = true; return; }
                                // No clause at all breaks the one-or-more rule, so an
                                // EarlyExitException is raised.
                                EarlyExitException eee = new EarlyExitException(T, input);
                                throw eee;
                        }
                        cnt3++;
                    }

                } finally { }
            } catch (RecognitionException re) {
                // Outside backtracking, errors end up here: the error is reported, Recover skips
                // input so parsing can go on, and the rule returns normally.
                ReportError(re);
                Recover(input, re);
            } finally {
                // Runs on every exit, including the early returns on state.failed, so each
                // EnterRule stays paired with a LeaveRule.
                LeaveRule("on_existing_with_auto_clause", 54);

            }
            return;
        }
    }
}
