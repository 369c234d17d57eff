/*
 * Holds the bodies of the PLSQLALLV1 parser's syntactic predicates. Each method tries to match one
 * short token shape at the current input position: a keyword, a punctuation token, a keyword pair,
 * a whole statement or a small choice among keywords. Every method wraps its work in EnterRule and
 * a finally-block LeaveRule, and runs each sub-rule as PushFollow, the rule call, then PopFollow.
 * After each step it checks the shared state.failed flag and returns at the first mismatch. None
 * of the methods returns a value, so a caller learns the outcome only by reading state.failed
 * afterwards.
 */
using Antlr.Runtime;
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class PLSQLALLV1Parser : BaseParser
    {
        // $ANTLR start "synpred247_PLSQLALLV1"
        public void synpred247_PLSQLALLV1_fragment()
        {
            // Announces entry with the predicate name and rule index 2216. The matching LeaveRule
            // sits in the finally block, so the pair stays balanced whether the body falls
            // through, returns early on failure or throws.
            this.EnterRule("synpred247_PLSQLALLV1", 2216);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:5827:4: ( begin_key )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:5827:5: begin_key
                {
                    // Pushes the follow set for this one call site, so that error recovery inside
                    // begin_key knows which tokens may legally come next. PopFollow below removes
                    // it again.
                    this.PushFollow(Follow._begin_key_in_synpred247_PLSQLALLV132835);
                    this.begin_key();

                    // PopFollow runs before the failure test. The follow stack is therefore back
                    // at its earlier depth even when begin_key has just failed and the method is
                    // about to return.
                    this.PopFollow();

                    // While backtracking, a mismatch inside begin_key is reported through
                    // state.failed rather than an exception. This test is the only early exit, and
                    // falling through to the end means the keyword was recognized.
                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                // Runs on every exit path, including the early return above. It repeats the name
                // and index passed to EnterRule so that entry and exit can be paired.
                this.LeaveRule("synpred247_PLSQLALLV1", 2216);
            }
        }
        // $ANTLR end "synpred247_PLSQLALLV1"

        // $ANTLR start "synpred248_PLSQLALLV1"
        public void synpred248_PLSQLALLV1_fragment()
        {
            // Same shape as the begin_key predicate but with rule index 2217. The body succeeds
            // only if a single declare_key can be read at the current position.
            this.EnterRule("synpred248_PLSQLALLV1", 2217);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:5834:4: ( declare_key )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:5834:5: declare_key
                {
                    // Each call site has its own Follow field, even where the same sub-rule is
                    // called elsewhere, because what may follow differs with the surrounding
                    // grammar context.
                    this.PushFollow(Follow._declare_key_in_synpred248_PLSQLALLV132871);
                    this.declare_key();

                    this.PopFollow();

                    // If declare_key did not match, the flag was set inside the sub-rule. The
                    // method returns with it still set, and the caller reads that as the predicate
                    // failing.
                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred248_PLSQLALLV1", 2217);
            }
        }
        // $ANTLR end "synpred248_PLSQLALLV1"

        // $ANTLR start "synpred249_PLSQLALLV1"
        public void synpred249_PLSQLALLV1_fragment()
        {
            // Unlike the keyword predicates above, this one matches a raw token type directly
            // instead of calling a key sub-rule. No follow push and pop is needed around it.
            this.EnterRule("synpred249_PLSQLALLV1", 2218);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:5839:5: ( PLSQL_RESERVED_IF )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:5839:6: PLSQL_RESERVED_IF
                {
                    // Match accepts PLSQL_RESERVED_IF only when it is the very next token. The
                    // Follow field passed in is there for recovery when a mismatch happens outside
                    // backtracking.
                    this.Match(this.input, PLSQL_RESERVED_IF, Follow._PLSQL_RESERVED_IF_in_synpred249_PLSQLALLV132888);
                    // A mismatch while backtracking leaves state.failed true, so the predicate
                    // returns at once and reports that no IF token starts here.
                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred249_PLSQLALLV1", 2218);
            }
        }
        // $ANTLR end "synpred249_PLSQLALLV1"

        // $ANTLR start "synpred250_PLSQLALLV1"
        public void synpred250_PLSQLALLV1_fragment()
        {
            // Tries a complete assignment_statement, so unlike the one-token checks this predicate
            // may read many tokens before it decides. Success means the whole statement form fits
            // at this position.
            this.EnterRule("synpred250_PLSQLALLV1", 2219);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:5855:5: ( assignment_statement )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:5855:6: assignment_statement
                {
                    // The follow set names what may come after an assignment in this context. It
                    // matters only for recovery, because the predicate itself stops at the end of
                    // the statement.
                    this.PushFollow(Follow._assignment_statement_in_synpred250_PLSQLALLV132908);
                    this.assignment_statement();

                    this.PopFollow();

                    // Any failure deep inside assignment_statement reaches this point through the
                    // shared flag, because nested rules return early in the same way and do not
                    // throw while backtracking.
                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred250_PLSQLALLV1", 2219);
            }
        }
        // $ANTLR end "synpred250_PLSQLALLV1"

        // $ANTLR start "synpred251_PLSQLALLV1"
        public void synpred251_PLSQLALLV1_fragment()
        {
            // Checks for a whole continue_statement using the same push, call, pop and failure
            // test as the other single-rule predicates, here under rule index 2220.
            this.EnterRule("synpred251_PLSQLALLV1", 2220);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:5856:5: ( continue_statement )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:5856:6: continue_statement
                {
                    this.PushFollow(Follow._continue_statement_in_synpred251_PLSQLALLV132921);
                    this.continue_statement();

                    this.PopFollow();

                    // A false flag here means continue_statement was read to its end without a
                    // mismatch. The method then falls out of the try and LeaveRule runs.
                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred251_PLSQLALLV1", 2220);
            }
        }
        // $ANTLR end "synpred251_PLSQLALLV1"

        // $ANTLR start "synpred252_PLSQLALLV1"
        public void synpred252_PLSQLALLV1_fragment()
        {
            // Tests for exit_statement. Along with the neighbouring statement predicates, it lets
            // a caller try statement forms one by one and keep the first that fits.
            this.EnterRule("synpred252_PLSQLALLV1", 2221);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:5857:5: ( exit_statement )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:5857:6: exit_statement
                {
                    this.PushFollow(Follow._exit_statement_in_synpred252_PLSQLALLV132934);
                    this.exit_statement();

                    this.PopFollow();

                    // Returns at once if exit_statement did not fit, leaving state.failed set for
                    // the caller. Otherwise control drops through to the finally block.
                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred252_PLSQLALLV1", 2221);
            }
        }
        // $ANTLR end "synpred252_PLSQLALLV1"

        // $ANTLR start "synpred254_PLSQLALLV1"
        public void synpred254_PLSQLALLV1_fragment()
        {
            // Rule index 2223 belongs to the pipe_row_statement check. The name and index must
            // stay identical in EnterRule and LeaveRule so that tracing pairs them.
            this.EnterRule("synpred254_PLSQLALLV1", 2223);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:5859:5: ( pipe_row_statement )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:5859:6: pipe_row_statement
                {
                    this.PushFollow(Follow._pipe_row_statement_in_synpred254_PLSQLALLV132958);
                    this.pipe_row_statement();

                    this.PopFollow();

                    // As in the other statement predicates, a mismatch anywhere inside
                    // pipe_row_statement shows up only through this flag.
                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred254_PLSQLALLV1", 2223);
            }
        }
        // $ANTLR end "synpred254_PLSQLALLV1"

        // $ANTLR start "synpred255_PLSQLALLV1"
        public void synpred255_PLSQLALLV1_fragment()
        {
            // Succeeds only if a full loop_statement can be read, nested statements included. This
            // can make it one of the longer lookahead checks in this group.
            this.EnterRule("synpred255_PLSQLALLV1", 2224);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:5860:5: ( loop_statement )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:5860:6: loop_statement
                {
                    this.PushFollow(Follow._loop_statement_in_synpred255_PLSQLALLV132971);
                    this.loop_statement();

                    this.PopFollow();

                    // Stops here on failure. The method itself has no other way to report a
                    // mismatch, because it returns nothing.
                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred255_PLSQLALLV1", 2224);
            }
        }
        // $ANTLR end "synpred255_PLSQLALLV1"

        // $ANTLR start "synpred256_PLSQLALLV1"
        public void synpred256_PLSQLALLV1_fragment()
        {
            // Checks for a complete forall_statement under rule index 2225, with the usual enter,
            // try and finally-leave frame.
            this.EnterRule("synpred256_PLSQLALLV1", 2225);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:5861:5: ( forall_statement )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:5861:6: forall_statement
                {
                    this.PushFollow(Follow._forall_statement_in_synpred256_PLSQLALLV132984);
                    this.forall_statement();

                    this.PopFollow();

                    // A set flag here makes the predicate fail for forall. The caller then has to
                    // try some other alternative for the same tokens.
                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred256_PLSQLALLV1", 2225);
            }
        }
        // $ANTLR end "synpred256_PLSQLALLV1"

        // $ANTLR start "synpred258_PLSQLALLV1"
        public void synpred258_PLSQLALLV1_fragment()
        {
            // Checks for a complete raise_statement under rule index 2227. The body has the same
            // push, call, pop and test sequence as the other statement predicates.
            this.EnterRule("synpred258_PLSQLALLV1", 2227);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:5863:5: ( raise_statement )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:5863:6: raise_statement
                {
                    this.PushFollow(Follow._raise_statement_in_synpred258_PLSQLALLV133010);
                    this.raise_statement();

                    this.PopFollow();

                    // Exits when raise_statement failed. The flag is left set, and the finally
                    // block still calls LeaveRule.
                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred258_PLSQLALLV1", 2227);
            }
        }
        // $ANTLR end "synpred258_PLSQLALLV1"

        // $ANTLR start "synpred259_PLSQLALLV1"
        public void synpred259_PLSQLALLV1_fragment()
        {
            // Checks for a complete return_statement under rule index 2228.
            this.EnterRule("synpred259_PLSQLALLV1", 2228);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:5864:5: ( return_statement )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:5864:6: return_statement
                {
                    this.PushFollow(Follow._return_statement_in_synpred259_PLSQLALLV133023);
                    this.return_statement();

                    this.PopFollow();

                    // Ends the predicate on a mismatch inside return_statement. Otherwise the
                    // method reaches its end with the flag clear.
                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred259_PLSQLALLV1", 2228);
            }
        }
        // $ANTLR end "synpred259_PLSQLALLV1"

        // $ANTLR start "synpred260_PLSQLALLV1"
        public void synpred260_PLSQLALLV1_fragment()
        {
            // Receives what case_statement returns. It starts as the default value and is
            // overwritten only if the call below completes.
            PLSQLALLV1Parser.case_statement_return case_statement145 = default(PLSQLALLV1Parser.case_statement_return);


            // Entered after the local above is declared. LeaveRule in the finally block still
            // pairs with this call on every path.
            this.EnterRule("synpred260_PLSQLALLV1", 2229);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:5866:11: ( case_statement )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:5866:12: case_statement
                {
                    this.PushFollow(Follow._case_statement_in_synpred260_PLSQLALLV133040);
                    // This is the one call in this group that passes an argument (true) and keeps
                    // a return value. The other predicates call their sub-rules with no arguments
                    // and discard nothing.
                    case_statement145 = this.case_statement(true);

                    this.PopFollow();

                    // The return value is not read before this test. A failed case_statement
                    // returns here whatever the local holds.
                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred260_PLSQLALLV1", 2229);
            }
        }
        // $ANTLR end "synpred260_PLSQLALLV1"

        // $ANTLR start "synpred261_PLSQLALLV1"
        public void synpred261_PLSQLALLV1_fragment()
        {
            // Checks for a complete sql_statement under rule index 2230, using the same
            // single-rule frame.
            this.EnterRule("synpred261_PLSQLALLV1", 2230);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:5867:5: ( sql_statement )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:5867:6: sql_statement
                {
                    this.PushFollow(Follow._sql_statement_in_synpred261_PLSQLALLV133057);
                    this.sql_statement();

                    this.PopFollow();

                    // Returns early when sql_statement did not fit. A clear flag means the whole
                    // SQL statement was recognized at this position.
                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred261_PLSQLALLV1", 2230);
            }
        }
        // $ANTLR end "synpred261_PLSQLALLV1"

        // $ANTLR start "synpred262_PLSQLALLV1"
        public void synpred262_PLSQLALLV1_fragment()
        {
            // Checks for a function_call under rule index 2231. It succeeds only when that
            // sub-rule reads to its end without setting the failure flag.
            this.EnterRule("synpred262_PLSQLALLV1", 2231);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:5868:5: ( function_call )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:5868:6: function_call
                {
                    this.PushFollow(Follow._function_call_in_synpred262_PLSQLALLV133070);
                    this.function_call();

                    this.PopFollow();

                    // On failure the method returns with the flag set. The caller's state.failed
                    // then tells it that no function call starts here.
                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred262_PLSQLALLV1", 2231);
            }
        }
        // $ANTLR end "synpred262_PLSQLALLV1"

        // $ANTLR start "synpred263_PLSQLALLV1"
        public void synpred263_PLSQLALLV1_fragment()
        {
            // A two-keyword predicate: both mining_key and model_key must match in that order for
            // the check to succeed.
            this.EnterRule("synpred263_PLSQLALLV1", 2232);
            try
            {
                {
                    // Tries the first keyword with its own follow set. If it fails, the test below
                    // returns before model_key is ever attempted.
                    this.PushFollow(Follow._mining_key_in_synpred263_PLSQLALLV133302);
                    this.mining_key();

                    this.PopFollow();

                    if (this.state.failed)
                        return;

                    // Reached only after mining_key matched. The second keyword is read from the
                    // token right after it.
                    this.PushFollow(Follow._model_key_in_synpred263_PLSQLALLV133304);
                    this.model_key();

                    this.PopFollow();

                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred263_PLSQLALLV1", 2232);
            }
        }
        // $ANTLR end "synpred263_PLSQLALLV1"

        // $ANTLR start "synpred264_PLSQLALLV1"
        public void synpred264_PLSQLALLV1_fragment()
        {
            // Same two-keyword pattern as the mining_key and model_key check: materialized_key
            // followed directly by view_key, under rule index 2234.
            this.EnterRule("synpred264_PLSQLALLV1", 2233);
            try
            {
                {
                    this.PushFollow(Follow._materialized_key_in_synpred264_PLSQLALLV133316);
                    this.materialized_key();

                    this.PopFollow();

                    if (this.state.failed)
                        return;

                    // Runs only after materialized_key succeeded, so the check fails for a lone
                    // first keyword that is not followed by view_key.
                    this.PushFollow(Follow._view_key_in_synpred264_PLSQLALLV133318);
                    this.view_key();

                    this.PopFollow();

                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred264_PLSQLALLV1", 2233);
            }
        }
        // $ANTLR end "synpred264_PLSQLALLV1"

        // $ANTLR start "synpred265_PLSQLALLV1"
        public void synpred265_PLSQLALLV1_fragment()
        {
            this.EnterRule("synpred265_PLSQLALLV1", 2234);
            try
            {
                // Starts a multi-step check with no inner block: index_name, in_key, an optional
                // reverse_key, lower_bound and then DOUBLE_PERIOD, each of which must succeed in
                // turn.
                this.PushFollow(Follow._index_name_in_synpred265_PLSQLALLV133732);
                this.index_name();

                this.PopFollow();

                if (this.state.failed)
                    return;

                // in_key is read immediately after the index name. A failure here returns before
                // any bound is looked at.
                this.PushFollow(Follow._in_key_in_synpred265_PLSQLALLV133734);
                this.in_key();

                this.PopFollow();

                if (this.state.failed)
                    return;

                // alt163 starts at 2, and the switch below has no case for 2. Unless the lookahead
                // changes it to 1, the optional reverse_key is skipped.
                int alt163 = 2;
                try
                {
                    // Peeks at the token type after in_key without consuming it, so the decision
                    // below does not move the input.
                    int LA163_1 = this.input.LA(1);

                    // The reverse keyword is not a token type of its own here. It arrives as a
                    // REGULAR_ID and is told apart by its text.
                    if (LA163_1 == REGULAR_ID)
                    {
                        int LA163_2 = this.input.LA(2);

                        // Compares the text of the next token with reverse, ignoring case. For an
                        // identifier spelled REVERSE, alt163 becomes 1; for any other identifier
                        // it stays 2 and nothing is consumed.
                        if ((this.input.LT(1).getText().equalsIgnoreCase("reverse")))
                        {
                            alt163 = 1;
                        }
                    }
                }
                finally
                {
                }

                // Case 1 consumes the keyword. Since alt163 can only be 1 or 2, the switch either
                // reads reverse_key or does nothing.
                switch (alt163)
                {
                    case 1:
                        // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:10265:6: reverse_key
                        {
                            // Read only when the text test above matched. A failure here still
                            // ends the whole predicate through the test below.
                            this.PushFollow(Follow._reverse_key_in_synpred265_PLSQLALLV133736);
                            this.reverse_key();

                            this.PopFollow();

                            if (this.state.failed)
                                return;

                        }
                        break;

                }

                // lower_bound is parsed after the optional keyword whether or not that keyword was
                // present, so both shapes reach this call.
                this.PushFollow(Follow._lower_bound_in_synpred265_PLSQLALLV133739);
                this.lower_bound();

                this.PopFollow();

                if (this.state.failed)
                    return;

                // The predicate stops at DOUBLE_PERIOD. For input shaped index name, IN, REVERSE,
                // bound, DOUBLE_PERIOD it succeeds without reading anything after the two periods.
                this.Match(this.input, DOUBLE_PERIOD, Follow._DOUBLE_PERIOD_in_synpred265_PLSQLALLV133741);
                if (this.state.failed)
                    return;

            }
            finally
            {
                // Runs even after the early returns scattered through the steps above, closing
                // rule index 2234.
                this.LeaveRule("synpred265_PLSQLALLV1", 2234);
            }
        }
        // $ANTLR end "synpred265_PLSQLALLV1"

        // $ANTLR start "synpred266_PLSQLALLV1"
        public void synpred266_PLSQLALLV1_fragment()
        {
            // Checks only that the next token is LEFT_PAREN. It is one of several one-token
            // predicates in this group, each with its own rule index and Follow field.
            this.EnterRule("synpred266_PLSQLALLV1", 2235);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:10324:4: ( LEFT_PAREN )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:10324:5: LEFT_PAREN
                {
                    // Nothing after the parenthesis is inspected, so any token may follow it and
                    // the predicate still succeeds.
                    this.Match(this.input, LEFT_PAREN, Follow._LEFT_PAREN_in_synpred266_PLSQLALLV133841);
                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred266_PLSQLALLV1", 2235);
            }
        }
        // $ANTLR end "synpred266_PLSQLALLV1"

        // $ANTLR start "synpred267_PLSQLALLV1"
        public void synpred267_PLSQLALLV1_fragment()
        {
            // Checks for a PERIOD followed by an id_expression. Both must be present, so a bare
            // PERIOD makes the predicate fail.
            this.EnterRule("synpred267_PLSQLALLV1", 2236);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:10388:5: ( PERIOD id_expression )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:10388:6: PERIOD id_expression
                {
                    // The raw PERIOD token is matched first. id_expression is attempted only if it
                    // was there.
                    this.Match(this.input, PERIOD, Follow._PERIOD_in_synpred267_PLSQLALLV134300);
                    if (this.state.failed)
                        return;

                    // Reads the identifier part after the period. Success leaves the input just
                    // past that expression.
                    this.PushFollow(Follow._id_expression_in_synpred267_PLSQLALLV134302);
                    this.id_expression();

                    this.PopFollow();

                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred267_PLSQLALLV1", 2236);
            }
        }
        // $ANTLR end "synpred267_PLSQLALLV1"

        // $ANTLR start "synpred268_PLSQLALLV1"
        public void synpred268_PLSQLALLV1_fragment()
        {
            // Another one-token LEFT_PAREN check, with rule index 2237 and a different Follow
            // field from the other parenthesis predicates.
            this.EnterRule("synpred268_PLSQLALLV1", 2237);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:10400:5: ( LEFT_PAREN )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:10400:6: LEFT_PAREN
                {
                    // As before, only the presence of the parenthesis is tested.
                    this.Match(this.input, LEFT_PAREN, Follow._LEFT_PAREN_in_synpred268_PLSQLALLV134350);
                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred268_PLSQLALLV1", 2237);
            }
        }
        // $ANTLR end "synpred268_PLSQLALLV1"

        // $ANTLR start "synpred269_PLSQLALLV1"
        public void synpred269_PLSQLALLV1_fragment()
        {
            // Checks for cursor_manipulation_statements under rule index 2238.
            this.EnterRule("synpred269_PLSQLALLV1", 2238);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:10652:4: ( cursor_manipulation_statements )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:10652:5: cursor_manipulation_statements
                {
                    this.PushFollow(Follow._cursor_manipulation_statements_in_synpred269_PLSQLALLV134743);
                    this.cursor_manipulation_statements();

                    this.PopFollow();

                    // A mismatch inside the cursor statements leaves the flag set and ends the
                    // check here.
                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred269_PLSQLALLV1", 2238);
            }
        }
        // $ANTLR end "synpred269_PLSQLALLV1"

        // $ANTLR start "synpred270_PLSQLALLV1"
        public void synpred270_PLSQLALLV1_fragment()
        {
            // Checks for execute_immediate_statement under rule index 2239, using the usual
            // single-rule frame.
            this.EnterRule("synpred270_PLSQLALLV1", 2239);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:10654:4: ( execute_immediate_statement )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:10654:5: execute_immediate_statement
                {
                    this.PushFollow(Follow._execute_immediate_statement_in_synpred270_PLSQLALLV134753);
                    this.execute_immediate_statement();

                    this.PopFollow();

                    // Returns with the flag set when the statement form did not fit.
                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred270_PLSQLALLV1", 2239);
            }
        }
        // $ANTLR end "synpred270_PLSQLALLV1"

        // $ANTLR start "synpred271_PLSQLALLV1"
        public void synpred271_PLSQLALLV1_fragment()
        {
            // Checks for transaction_control_statements under rule index 2240.
            this.EnterRule("synpred271_PLSQLALLV1", 2240);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:10655:4: ( transaction_control_statements )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:10655:5: transaction_control_statements
                {
                    this.PushFollow(Follow._transaction_control_statements_in_synpred271_PLSQLALLV134764);
                    this.transaction_control_statements();

                    this.PopFollow();

                    // Exits on failure. Otherwise the transaction statement was read completely.
                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred271_PLSQLALLV1", 2240);
            }
        }
        // $ANTLR end "synpred271_PLSQLALLV1"

        // $ANTLR start "synpred272_PLSQLALLV1"
        public void synpred272_PLSQLALLV1_fragment()
        {
            // A three-part check: open_key, then variable_name, then for_key. All three must
            // appear in this order.
            this.EnterRule("synpred272_PLSQLALLV1", 2241);
            try
            {
                {
                    // Starts with the open keyword. If it is absent, no further tokens are
                    // examined.
                    this.PushFollow(Follow._open_key_in_synpred272_PLSQLALLV135251);
                    this.open_key();

                    this.PopFollow();

                    if (this.state.failed)
                        return;

                    // The variable name must come directly after the open keyword.
                    this.PushFollow(Follow._variable_name_in_synpred272_PLSQLALLV135253);
                    this.variable_name();

                    this.PopFollow();

                    if (this.state.failed)
                        return;

                    // for_key completes the shape. Anything after it is left unread, so only the
                    // OPEN, name, FOR prefix is tested.
                    this.PushFollow(Follow._for_key_in_synpred272_PLSQLALLV135255);
                    this.for_key();

                    this.PopFollow();

                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred272_PLSQLALLV1", 2241);
            }
        }
        // $ANTLR end "synpred272_PLSQLALLV1"

        // $ANTLR start "synpred273_PLSQLALLV1"
        public void synpred273_PLSQLALLV1_fragment()
        {
            // Chooses between select_key and with_key from one token of lookahead, then reads the
            // chosen keyword.
            this.EnterRule("synpred273_PLSQLALLV1", 2242);
            try
            {
                // Initialised to 2, but every path that reaches the switch overwrites it, and any
                // token that fits neither branch leaves the method first.
                int alt170 = 2;
                try
                {
                    int LA170_1 = this.input.LA(1);

                    // Both SELECTBLOB and SQL92_RESERVED_SELECT send control to select_key. Either
                    // token type makes select_key the alternative attempted.
                    if (LA170_1 == SELECTBLOB || LA170_1 == SQL92_RESERVED_SELECT)
                    {
                        alt170 = 1;
                    }
                    else if (LA170_1 == SQL92_RESERVED_WITH)
                    {
                        alt170 = 2;
                    }
                    else
                    {
                        // While backtracking, a token that starts neither alternative is a plain
                        // predicate failure: the flag is set and the method returns, with
                        // LeaveRule still run by the finally block.
                        if (this.state.backtracking > 0)
                        {
                            this.state.failed = true;
                            return;
                        }

                        // Outside backtracking the same situation raises NoViableAltException,
                        // carrying decision number 2258 and state 0 for the error report.
                        NoViableAltException nvae = new NoViableAltException("", 2258, 0, this.input);

                        throw nvae;
                    }
                }
                finally
                {
                }

                // The switch runs only after the lookahead has set alt170 to 1 or 2, so exactly
                // one keyword rule is called.
                switch (alt170)
                {
                    case 1:
                        // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:10971:5: select_key
                        {
                            this.PushFollow(Follow._select_key_in_synpred273_PLSQLALLV135566);
                            this.select_key();

                            this.PopFollow();

                            if (this.state.failed)
                                return;

                        }
                        break;
                    case 2:
                        // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:10972:5: with_key
                        {
                            this.PushFollow(Follow._with_key_in_synpred273_PLSQLALLV135568);
                            this.with_key();

                            this.PopFollow();

                            if (this.state.failed)
                                return;

                        }
                        break;

                }
            }
            finally
            {
                this.LeaveRule("synpred273_PLSQLALLV1", 2242);
            }
        }
        // $ANTLR end "synpred273_PLSQLALLV1"

        // $ANTLR start "synpred274_PLSQLALLV1"
        public void synpred274_PLSQLALLV1_fragment()
        {
            // Checks for set_transaction_command_predicate under rule index 2243.
            this.EnterRule("synpred274_PLSQLALLV1", 2243);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:11020:5: ( set_transaction_command_predicate )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:11020:6: set_transaction_command_predicate
                {
                    this.PushFollow(Follow._set_transaction_command_predicate_in_synpred274_PLSQLALLV135756);
                    this.set_transaction_command_predicate();

                    this.PopFollow();

                    // Returns on failure, leaving the caller to try another form for the same
                    // tokens.
                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred274_PLSQLALLV1", 2243);
            }
        }
        // $ANTLR end "synpred274_PLSQLALLV1"

        // $ANTLR start "synpred275_PLSQLALLV1"
        public void synpred275_PLSQLALLV1_fragment()
        {
            // Checks for set_constraint_command_predicate under rule index 2244.
            this.EnterRule("synpred275_PLSQLALLV1", 2244);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:11023:4: ( set_constraint_command_predicate )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:11023:5: set_constraint_command_predicate
                {
                    this.PushFollow(Follow._set_constraint_command_predicate_in_synpred275_PLSQLALLV135774);
                    this.set_constraint_command_predicate();

                    this.PopFollow();

                    // A set flag here means the constraint form does not fit at this position.
                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred275_PLSQLALLV1", 2244);
            }
        }
        // $ANTLR end "synpred275_PLSQLALLV1"

        // $ANTLR start "synpred276_PLSQLALLV1"
        public void synpred276_PLSQLALLV1_fragment()
        {
            this.EnterRule("synpred276_PLSQLALLV1", 2245);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:12109:5: ( WHEN MATCHED )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:12109:7: WHEN MATCHED
                {
                    // Starts the WHEN MATCHED shape with when_key. The next predicate begins the
                    // same way, so the later keywords are what separate the two.
                    this.PushFollow(Follow._when_key_in_synpred276_PLSQLALLV136766);
                    this.when_key();

                    this.PopFollow();

                    if (this.state.failed)
                        return;

                    // matched_key must follow when_key directly. The WHEN NOT MATCHED predicate
                    // below instead requires not_key between them.
                    this.PushFollow(Follow._matched_key_in_synpred276_PLSQLALLV136768);
                    this.matched_key();

                    this.PopFollow();

                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred276_PLSQLALLV1", 2245);
            }
        }
        // $ANTLR end "synpred276_PLSQLALLV1"

        // $ANTLR start "synpred277_PLSQLALLV1"
        public void synpred277_PLSQLALLV1_fragment()
        {
            this.EnterRule("synpred277_PLSQLALLV1", 2246);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:12163:5: ( WHEN NOT MATCHED )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:12163:7: WHEN NOT MATCHED
                {
                    // Shares its opening when_key with the WHEN MATCHED check above.
                    this.PushFollow(Follow._when_key_in_synpred277_PLSQLALLV136838);
                    this.when_key();

                    this.PopFollow();

                    if (this.state.failed)
                        return;

                    // This step is what sets this predicate apart: not_key must appear before
                    // matched_key for the check to succeed.
                    this.PushFollow(Follow._not_key_in_synpred277_PLSQLALLV136840);
                    this.not_key();

                    this.PopFollow();

                    if (this.state.failed)
                        return;

                    // Completes the three-keyword shape. A failure at any of the three steps
                    // returns with the flag set.
                    this.PushFollow(Follow._matched_key_in_synpred277_PLSQLALLV136842);
                    this.matched_key();

                    this.PopFollow();

                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred277_PLSQLALLV1", 2246);
            }
        }
        // $ANTLR end "synpred277_PLSQLALLV1"

        // $ANTLR start "synpred278_PLSQLALLV1"
        public void synpred278_PLSQLALLV1_fragment()
        {
            this.EnterRule("synpred278_PLSQLALLV1", 2247);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:13876:5: ( LEFT_PAREN )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:13876:6: LEFT_PAREN
                {
                    // One-token LEFT_PAREN check for rule index 2247. Only the parenthesis itself
                    // is tested.
                    this.Match(this.input, LEFT_PAREN, Follow._LEFT_PAREN_in_synpred278_PLSQLALLV138345);
                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred278_PLSQLALLV1", 2247);
            }
        }
        // $ANTLR end "synpred278_PLSQLALLV1"

        // $ANTLR start "synpred279_PLSQLALLV1"
        public void synpred279_PLSQLALLV1_fragment()
        {
            this.EnterRule("synpred279_PLSQLALLV1", 2248);
            try
            {
                {
                    // Three keywords in a row, log_key, errors_key and into_key, must all match,
                    // each with its own follow set.
                    this.PushFollow(Follow._log_key_in_synpred279_PLSQLALLV139105);
                    this.log_key();

                    this.PopFollow();

                    if (this.state.failed)
                        return;

                    // Tried only after log_key succeeded.
                    this.PushFollow(Follow._errors_key_in_synpred279_PLSQLALLV139107);
                    this.errors_key();

                    this.PopFollow();

                    if (this.state.failed)
                        return;

                    // The last of the three. Success means the whole three-keyword prefix is
                    // present.
                    this.PushFollow(Follow._into_key_in_synpred279_PLSQLALLV139109);
                    this.into_key();

                    this.PopFollow();

                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred279_PLSQLALLV1", 2248);
            }
        }
        // $ANTLR end "synpred279_PLSQLALLV1"

        // $ANTLR start "synpred280_PLSQLALLV1"
        public void synpred280_PLSQLALLV1_fragment()
        {
            this.EnterRule("synpred280_PLSQLALLV1", 2249);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:17203:5: ( LEFT_PAREN )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:17203:6: LEFT_PAREN
                {
                    // One-token LEFT_PAREN check for rule index 2249.
                    this.Match(this.input, LEFT_PAREN, Follow._LEFT_PAREN_in_synpred280_PLSQLALLV139141);
                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred280_PLSQLALLV1", 2249);
            }
        }
        // $ANTLR end "synpred280_PLSQLALLV1"

        // $ANTLR start "synpred281_PLSQLALLV1"
        public void synpred281_PLSQLALLV1_fragment()
        {
            this.EnterRule("synpred281_PLSQLALLV1", 2250);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:17782:4: ( unlimited_key )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:17782:5: unlimited_key
                {
                    // Checks for unlimited_key alone under rule index 2250.
                    this.PushFollow(Follow._unlimited_key_in_synpred281_PLSQLALLV139216);
                    this.unlimited_key();

                    this.PopFollow();

                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred281_PLSQLALLV1", 2250);
            }
        }
        // $ANTLR end "synpred281_PLSQLALLV1"

        // $ANTLR start "synpred282_PLSQLALLV1"
        public void synpred282_PLSQLALLV1_fragment()
        {
            this.EnterRule("synpred282_PLSQLALLV1", 2251);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:18248:5: ( COMMA )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:18248:6: COMMA
                {
                    // Checks only that a COMMA comes next. Several predicates in this group make
                    // this same test from different grammar positions, each with its own Follow
                    // field.
                    this.Match(this.input, COMMA, Follow._COMMA_in_synpred282_PLSQLALLV139462);
                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred282_PLSQLALLV1", 2251);
            }
        }
        // $ANTLR end "synpred282_PLSQLALLV1"

        // $ANTLR start "synpred283_PLSQLALLV1"
        public void synpred283_PLSQLALLV1_fragment()
        {
            this.EnterRule("synpred283_PLSQLALLV1", 2252);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:18567:4: ( collate_clause )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:18567:5: collate_clause
                {
                    // Checks for a complete collate_clause under rule index 2252.
                    this.PushFollow(Follow._collate_clause_in_synpred283_PLSQLALLV139523);
                    this.collate_clause();

                    this.PopFollow();

                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred283_PLSQLALLV1", 2252);
            }
        }
        // $ANTLR end "synpred283_PLSQLALLV1"

        // $ANTLR start "synpred284_PLSQLALLV1"
        public void synpred284_PLSQLALLV1_fragment()
        {
            this.EnterRule("synpred284_PLSQLALLV1", 2253);
            try
            {
                // The two alternatives are asc_key and desc_key. Any other next token ends the
                // method before the switch.
                int alt187 = 2;
                try
                {
                    int LA187_1 = this.input.LA(1);

                    // The choice rests on the token type alone: SQL92_RESERVED_ASC selects
                    // alternative 1 and SQL92_RESERVED_DESC selects 2.
                    if (LA187_1 == SQL92_RESERVED_ASC)
                    {
                        alt187 = 1;
                    }
                    else if (LA187_1 == SQL92_RESERVED_DESC)
                    {
                        alt187 = 2;
                    }
                    else
                    {
                        // During backtracking, a token that is neither keyword makes the predicate
                        // fail quietly instead of throwing.
                        if (this.state.backtracking > 0)
                        {
                            this.state.failed = true;
                            return;
                        }

                        // Otherwise the error carries decision number 2259 and state 0.
                        NoViableAltException nvae = new NoViableAltException("", 2259, 0, this.input);

                        throw nvae;
                    }
                }
                finally
                {
                }

                // Exactly one of asc_key or desc_key is read, as chosen by the lookahead above.
                switch (alt187)
                {
                    case 1:
                        // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:18580:5: asc_key
                        {
                            this.PushFollow(Follow._asc_key_in_synpred284_PLSQLALLV139536);
                            this.asc_key();

                            this.PopFollow();

                            if (this.state.failed)
                                return;

                        }
                        break;
                    case 2:
                        // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:18581:5: desc_key
                        {
                            this.PushFollow(Follow._desc_key_in_synpred284_PLSQLALLV139538);
                            this.desc_key();

                            this.PopFollow();

                            if (this.state.failed)
                                return;

                        }
                        break;

                }
            }
            finally
            {
                this.LeaveRule("synpred284_PLSQLALLV1", 2253);
            }
        }
        // $ANTLR end "synpred284_PLSQLALLV1"

        // $ANTLR start "synpred285_PLSQLALLV1"
        public void synpred285_PLSQLALLV1_fragment()
        {
            this.EnterRule("synpred285_PLSQLALLV1", 2254);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:18785:5: ( COMMA )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:18785:6: COMMA
                {
                    // One-token COMMA check for rule index 2254.
                    this.Match(this.input, COMMA, Follow._COMMA_in_synpred285_PLSQLALLV139721);
                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred285_PLSQLALLV1", 2254);
            }
        }
        // $ANTLR end "synpred285_PLSQLALLV1"

        // $ANTLR start "synpred286_PLSQLALLV1"
        public void synpred286_PLSQLALLV1_fragment()
        {
            this.EnterRule("synpred286_PLSQLALLV1", 2255);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:19060:5: ( LEFT_PAREN ( select_key | with_key ) )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:19060:6: LEFT_PAREN ( select_key | with_key )
                {
                    // The parenthesis is consumed first, so the lookahead below sees the token
                    // just inside it.
                    this.Match(this.input, LEFT_PAREN, Follow._LEFT_PAREN_in_synpred286_PLSQLALLV139951);
                    if (this.state.failed)
                        return;

                    // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:19061:5: ( select_key | with_key )
                    int alt188 = 2;
                    try
                    {
                        // For an opening parenthesis followed by SQL92_RESERVED_WITH, alt188
                        // becomes 2 and with_key is tried. SELECTBLOB or SQL92_RESERVED_SELECT
                        // gives 1 and select_key.
                        int LA188_2 = this.input.LA(1);

                        if (LA188_2 == SELECTBLOB || LA188_2 == SQL92_RESERVED_SELECT)
                        {
                            alt188 = 1;
                        }
                        else if (LA188_2 == SQL92_RESERVED_WITH)
                        {
                            alt188 = 2;
                        }
                        else
                        {
                            // A parenthesis followed by any other token fails the predicate while
                            // backtracking and returns before the switch.
                            if (this.state.backtracking > 0)
                            {
                                this.state.failed = true;
                                return;
                            }

                            // Outside backtracking this raises NoViableAltException with decision
                            // number 2260. The parenthesis has already been consumed at that
                            // point.
                            NoViableAltException nvae = new NoViableAltException("", 2260, 0, this.input);

                            throw nvae;
                        }
                    }
                    finally
                    {
                    }

                    // Reads the keyword chosen above. The predicate stops right after it and does
                    // not check the rest of the subquery.
                    switch (alt188)
                    {
                        case 1:
                            // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:19061:6: select_key
                            {
                                this.PushFollow(Follow._select_key_in_synpred286_PLSQLALLV139954);
                                this.select_key();

                                this.PopFollow();

                                if (this.state.failed)
                                    return;

                            }
                            break;
                        case 2:
                            // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:19061:15: with_key
                            {
                                this.PushFollow(Follow._with_key_in_synpred286_PLSQLALLV139956);
                                this.with_key();

                                this.PopFollow();

                                if (this.state.failed)
                                    return;

                            }
                            break;

                    }
                }
            }
            finally
            {
                this.LeaveRule("synpred286_PLSQLALLV1", 2255);
            }
        }
        // $ANTLR end "synpred286_PLSQLALLV1"

        // $ANTLR start "synpred287_PLSQLALLV1"
        public void synpred287_PLSQLALLV1_fragment()
        {
            this.EnterRule("synpred287_PLSQLALLV1", 2256);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:19079:5: ( LEFT_PAREN )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:19079:6: LEFT_PAREN
                {
                    // One-token LEFT_PAREN check for rule index 2256.
                    this.Match(this.input, LEFT_PAREN, Follow._LEFT_PAREN_in_synpred287_PLSQLALLV140007);
                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred287_PLSQLALLV1", 2256);
            }
        }
        // $ANTLR end "synpred287_PLSQLALLV1"

        // $ANTLR start "synpred288_PLSQLALLV1"
        public void synpred288_PLSQLALLV1_fragment()
        {
            this.EnterRule("synpred288_PLSQLALLV1", 2257);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:19123:5: ( COMMA )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:19123:6: COMMA
                {
                    // One-token COMMA check for rule index 2257.
                    this.Match(this.input, COMMA, Follow._COMMA_in_synpred288_PLSQLALLV140050);
                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred288_PLSQLALLV1", 2257);
            }
        }
        // $ANTLR end "synpred288_PLSQLALLV1"

        // $ANTLR start "synpred289_PLSQLALLV1"
        public void synpred289_PLSQLALLV1_fragment()
        {
            this.EnterRule("synpred289_PLSQLALLV1", 2258);
            try
            {
                {
                    // Requires current_key directly followed by row_key. A failure on the first
                    // returns before the second is tried.
                    this.PushFollow(Follow._current_key_in_synpred289_PLSQLALLV140223);
                    this.current_key();

                    this.PopFollow();

                    if (this.state.failed)
                        return;

                    // Reached only after current_key matched.
                    this.PushFollow(Follow._row_key_in_synpred289_PLSQLALLV140225);
                    this.row_key();

                    this.PopFollow();

                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred289_PLSQLALLV1", 2258);
            }
        }
        // $ANTLR end "synpred289_PLSQLALLV1"

        // $ANTLR start "synpred290_PLSQLALLV1"
        public void synpred290_PLSQLALLV1_fragment()
        {
            this.EnterRule("synpred290_PLSQLALLV1", 2259);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:19446:4: ( plsql_declarations )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:19446:5: plsql_declarations
                {
                    // Checks for plsql_declarations under rule index 2259.
                    this.PushFollow(Follow._plsql_declarations_in_synpred290_PLSQLALLV140296);
                    this.plsql_declarations();

                    this.PopFollow();

                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred290_PLSQLALLV1", 2259);
            }
        }
        // $ANTLR end "synpred290_PLSQLALLV1"

        // $ANTLR start "synpred291_PLSQLALLV1"
        public void synpred291_PLSQLALLV1_fragment()
        {
            this.EnterRule("synpred291_PLSQLALLV1", 2260);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:19449:5: ( factoring_element )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:19449:6: factoring_element
                {
                    // Checks for factoring_element under rule index 2260.
                    this.PushFollow(Follow._factoring_element_in_synpred291_PLSQLALLV140307);
                    this.factoring_element();

                    this.PopFollow();

                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred291_PLSQLALLV1", 2260);
            }
        }
        // $ANTLR end "synpred291_PLSQLALLV1"

        // $ANTLR start "synpred292_PLSQLALLV1"
        public void synpred292_PLSQLALLV1_fragment()
        {
            this.EnterRule("synpred292_PLSQLALLV1", 2261);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:20999:5: ( order_key )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:20999:6: order_key
                {
                    // order_key comes first and is required. The optional keyword and by_key
                    // follow it.
                    this.PushFollow(Follow._order_key_in_synpred292_PLSQLALLV141109);
                    this.order_key();

                    this.PopFollow();

                    if (this.state.failed)
                        return;

                    // alt211 stays 2, which has no case, unless the next token is the siblings
                    // word. In that default case the optional keyword is skipped and by_key is
                    // read next.
                    int alt211 = 2;
                    try
                    {
                        int LA211_1 = this.input.LA(1);

                        // The token type and the text are tested together: the next token must be
                        // a REGULAR_ID whose text equals siblings ignoring case. ORDER SIBLINGS BY
                        // takes case 1, while ORDER BY skips it.
                        if (LA211_1 == REGULAR_ID && (this.input.LT(1).getText().equalsIgnoreCase("siblings")))
                        {
                            alt211 = 1;
                        }
                    }
                    finally
                    {
                    }

                    switch (alt211)
                    {
                        case 1:
                            // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:20999:16: siblings_key
                            {
                                this.PushFollow(Follow._siblings_key_in_synpred292_PLSQLALLV141111);
                                this.siblings_key();

                                this.PopFollow();

                                if (this.state.failed)
                                    return;

                            }
                            break;

                    }

                    // by_key is required in both shapes. It is read right after order_key, or
                    // after siblings_key when that was present.
                    this.PushFollow(Follow._by_key_in_synpred292_PLSQLALLV141114);
                    this.by_key();

                    this.PopFollow();

                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred292_PLSQLALLV1", 2261);
            }
        }
        // $ANTLR end "synpred292_PLSQLALLV1"

        // $ANTLR start "synpred293_PLSQLALLV1"
        public void synpred293_PLSQLALLV1_fragment()
        {
            this.EnterRule("synpred293_PLSQLALLV1", 2262);
            try
            {
                // Chooses between offset_key and fetch_key. No default path reaches the switch,
                // because an unmatched token leaves the method first.
                int alt217 = 2;
                try
                {
                    int LA217_1 = this.input.LA(1);

                    // offset is recognized by its text on a REGULAR_ID, while fetch has its own
                    // token type SQL92_RESERVED_FETCH.
                    if (LA217_1 == REGULAR_ID && (this.input.LT(1).getText().equalsIgnoreCase("offset")))
                    {
                        alt217 = 1;
                    }
                    else if (LA217_1 == SQL92_RESERVED_FETCH)
                    {
                        alt217 = 2;
                    }
                    else
                    {
                        // During backtracking, a token that starts neither form fails the
                        // predicate quietly.
                        if (this.state.backtracking > 0)
                        {
                            this.state.failed = true;
                            return;
                        }

                        // Outside backtracking this raises NoViableAltException with decision
                        // number 2262.
                        NoViableAltException nvae = new NoViableAltException("", 2262, 0, this.input);

                        throw nvae;
                    }
                }
                finally
                {
                }

                switch (alt217)
                {
                    case 1:
                        // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:21009:5: offset_key
                        {
                            this.PushFollow(Follow._offset_key_in_synpred293_PLSQLALLV141134);
                            this.offset_key();

                            this.PopFollow();

                            if (this.state.failed)
                                return;

                        }
                        break;
                    case 2:
                        // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:21010:7: fetch_key
                        {
                            this.PushFollow(Follow._fetch_key_in_synpred293_PLSQLALLV141138);
                            this.fetch_key();

                            this.PopFollow();

                            if (this.state.failed)
                                return;

                        }
                        break;

                }
            }
            finally
            {
                this.LeaveRule("synpred293_PLSQLALLV1", 2262);
            }
        }
        // $ANTLR end "synpred293_PLSQLALLV1"

        // $ANTLR start "synpred294_PLSQLALLV1"
        public void synpred294_PLSQLALLV1_fragment()
        {
            this.EnterRule("synpred294_PLSQLALLV1", 2263);
            try
            {
                // A three-way choice: alt218 is set from the raw token type of the next token.
                int alt218 = 3;
                try
                {
                    // The three numeric cases map in order to alternatives 1, 2 and 3, whose
                    // branches call distinct_key, unique_key and all_key. Any other token type
                    // goes to the default branch.
                    switch (this.input.LA(1))
                    {
                        case 155:
                            alt218 = 1;
                            break;
                        case 198:
                            alt218 = 2;
                            break;
                        case 135:
                            alt218 = 3;
                            break;
                        default:
                            // During backtracking an unlisted token type fails the predicate
                            // quietly. Otherwise the exception below is thrown.
                            if (this.state.backtracking > 0)
                            {
                                this.state.failed = true;
                                return;
                            }

                            // Carries decision number 2263 and state 0 for the error report.
                            NoViableAltException nvae = new NoViableAltException("", 2263, 0, this.input);

                            throw nvae;
                    }
                }
                finally
                {
                }

                // Reads exactly one of the three keywords, as chosen by the numeric lookahead
                // above.
                switch (alt218)
                {
                    case 1:
                        // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:21022:5: distinct_key
                        {
                            this.PushFollow(Follow._distinct_key_in_synpred294_PLSQLALLV141191);
                            this.distinct_key();

                            this.PopFollow();

                            if (this.state.failed)
                                return;

                        }
                        break;
                    case 2:
                        // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:21023:5: unique_key
                        {
                            this.PushFollow(Follow._unique_key_in_synpred294_PLSQLALLV141193);
                            this.unique_key();

                            this.PopFollow();

                            if (this.state.failed)
                                return;

                        }
                        break;
                    case 3:
                        // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:21024:5: all_key
                        {
                            this.PushFollow(Follow._all_key_in_synpred294_PLSQLALLV141195);
                            this.all_key();

                            this.PopFollow();

                            if (this.state.failed)
                                return;

                        }
                        break;

                }
            }
            finally
            {
                this.LeaveRule("synpred294_PLSQLALLV1", 2263);
            }
        }
        // $ANTLR end "synpred294_PLSQLALLV1"

        // $ANTLR start "synpred295_PLSQLALLV1"
        public void synpred295_PLSQLALLV1_fragment()
        {
            this.EnterRule("synpred295_PLSQLALLV1", 2264);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:21362:5: ( tableview_name PERIOD ASTERISK )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:21362:6: tableview_name PERIOD ASTERISK
                {
                    // tableview_name comes first. The predicate then needs a PERIOD and a star
                    // token straight after it, so a name on its own fails.
                    this.PushFollow(Follow._tableview_name_in_synpred295_PLSQLALLV141521);
                    this.tableview_name();

                    this.PopFollow();

                    if (this.state.failed)
                        return;

                    // The period separating the name from the star must follow the name directly.
                    this.Match(this.input, PERIOD, Follow._PERIOD_in_synpred295_PLSQLALLV141523);
                    if (this.state.failed)
                        return;

                    // Matches token type 8, which this call site's Follow field names for
                    // ASTERISK. Success means the whole name-period-star shape is present.
                    this.Match(this.input, 8, Follow._ASTERISK_in_synpred295_PLSQLALLV141525);
                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred295_PLSQLALLV1", 2264);
            }
        }
        // $ANTLR end "synpred295_PLSQLALLV1"

        // $ANTLR start "synpred296_PLSQLALLV1"
        public void synpred296_PLSQLALLV1_fragment()
        {
            this.EnterRule("synpred296_PLSQLALLV1", 2265);
            try
            {
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:21764:4: ( COMMA )
                // ..\..\LogAndStore\Grammars\calculated\PLSQLALLV1.g:21764:5: COMMA
                {
                    // One-token COMMA check for rule index 2265. Like the others, it reports
                    // failure only through state.failed.
                    this.Match(this.input, COMMA, Follow._COMMA_in_synpred296_PLSQLALLV141678);
                    if (this.state.failed)
                        return;

                }
            }
            finally
            {
                this.LeaveRule("synpred296_PLSQLALLV1", 2265);
            }
        }
        // $ANTLR end "synpred296_PLSQLALLV1"

    }
}
