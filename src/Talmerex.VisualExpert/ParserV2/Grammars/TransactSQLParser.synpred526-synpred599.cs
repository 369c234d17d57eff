/*
 * Tries to match fixed sequences of tokens and sub-rules at the parser's current input position,
 * one method per sequence. Examples are an optional AS before an alias, a lone SEMICOLON, a COMMA
 * followed by an Integer, or set_key followed by LPAREN. Each method reports its outcome only
 * through state.failed. Tokens are matched with Match and sub-rules are run between PushFollow and
 * state._fsp--, and the method returns as soon as a step fails, so later steps never run on a
 * failed attempt. Each body sits between EnterRule and a LeaveRule in finally. Nothing is built or
 * kept from the sub-rules.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    using System;
    using Antlr.Runtime;
    using IList = System.Collections.IList;
    using ArrayList = System.Collections.ArrayList;

    using IDictionary = System.Collections.IDictionary;
    using Hashtable = System.Collections.Hashtable;


    using Antlr.Runtime.Tree;

    public partial class TransactSQLParser : BaseParser {
        // $ANTLR start "synpred526_TransactSQL"
        public void synpred526_TransactSQL_fragment() {
            // Succeeds when an alias2 can be parsed here, with or without a leading AS. For input
            // AS t the AS token is matched first and alias2 then starts at t. For a plain t
            // nothing is consumed before alias2 runs.
            EnterRule("synpred526_TransactSQL_fragment", 1526);
            // The try/finally pairs this EnterRule with its LeaveRule even when a failed step
            // returns early from inside the block.
            try {
                // ..\\..\\Grammars\\TransactSQL.g:908:4: ( ( AS )? alias2 )
                // ..\\..\\Grammars\\TransactSQL.g:908:5: ( AS )? alias2
                {
                    // ..\\..\\Grammars\\TransactSQL.g:908:5: ( AS )?
                    int alt329 = 2;
                    // LA(1) only peeks at the next token without consuming it, so choosing whether
                    // the optional AS is present leaves the input where it was.
                    switch (input.LA(1)) {
                        case AS:
                            {
                                alt329 = 1;
                            }
                            break;
                    }

                    // alt329 starts at 2 and no case here handles 2. When the next token is not AS
                    // the switch does nothing and the AS is treated as absent, so this optional
                    // part can never make the attempt fail.
                    switch (alt329) {
                        case 1:
                            // ..\\..\\Grammars\\TransactSQL.g:0:0: AS
                            {
                                // This Match is reached only after LA(1) was seen to be AS, so it
                                // consumes that token; the state.failed check after it keeps every
                                // step in the same shape.
                                Match(input, AS, Follow._AS_in_synpred526_TransactSQL23896); if (state.failed) return ;

                            }
                            break;

                    }


                    // PushFollow records alias2's follow set on the parser's follow stack, so that
                    // recovery inside alias2 knows which tokens may come after it.
                    PushFollow(Follow._alias2_in_synpred526_TransactSQL23900);
                    alias2();

                    // The follow entry is popped before the failure check, so the stack stays
                    // balanced whether alias2 succeeded or set state.failed. Putting the return
                    // first would leave a stale entry after every failed attempt.
                    state._fsp--;
                    // A failed alias2 ends the attempt here, leaving state.failed set as this
                    // method's only result.
                    if (state.failed) return ;

                }
            } finally {
                // Called with the same name and number as the EnterRule above, and reached on
                // every exit path because it sits in finally.
                LeaveRule("synpred526_TransactSQL_fragment", 1526);
            }

        }
        // $ANTLR end "synpred526_TransactSQL"

        // $ANTLR start "synpred527_TransactSQL"
        public void synpred527_TransactSQL_fragment() {
            // Succeeds only if tablesample_key parses at the current position. No token is matched
            // directly, so the whole outcome comes from that sub-rule through state.failed.
            EnterRule("synpred527_TransactSQL_fragment", 1527);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:910:5: ( tablesample_key )
                // ..\\..\\Grammars\\TransactSQL.g:910:6: tablesample_key
                {
                    PushFollow(Follow._tablesample_key_in_synpred527_TransactSQL23931);
                    tablesample_key();

                    // Pops the entry pushed just before tablesample_key, keeping the follow stack
                    // at its depth on entry before the result is checked.
                    state._fsp--;
                    if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred527_TransactSQL_fragment", 1527);
            }

        }
        // $ANTLR end "synpred527_TransactSQL"

        // $ANTLR start "synpred528_TransactSQL"
        public void synpred528_TransactSQL_fragment() {
            // Accepts LPAREN with an optional WITH in front, so both WITH ( and a bare ( pass.
            // WITH followed by anything other than LPAREN fails at the final Match.
            EnterRule("synpred528_TransactSQL_fragment", 1528);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:920:4: ( ( WITH )? LPAREN )
                // ..\\..\\Grammars\\TransactSQL.g:920:5: ( WITH )? LPAREN
                {
                    // ..\\..\\Grammars\\TransactSQL.g:920:5: ( WITH )?
                    int alt330 = 2;
                    // Peeks without consuming, so if the token is not WITH the LPAREN check below
                    // still sees it.
                    switch (input.LA(1)) {
                        case WITH:
                            {
                                alt330 = 1;
                            }
                            break;
                    }

                    // With alt330 still 2 nothing is matched here, and the next token is left for
                    // the required LPAREN.
                    switch (alt330) {
                        case 1:
                            // ..\\..\\Grammars\\TransactSQL.g:0:0: WITH
                            {
                                Match(input, WITH, Follow._WITH_in_synpred528_TransactSQL23946); if (state.failed) return ;

                            }
                            break;

                    }


                    // LPAREN is the only required token. For input WITH ( the WITH was already
                    // consumed above, so this Match sees the parenthesis; for WITH x it sees x and
                    // fails.
                    Match(input, LPAREN, Follow._LPAREN_in_synpred528_TransactSQL23950); if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred528_TransactSQL_fragment", 1528);
            }

        }
        // $ANTLR end "synpred528_TransactSQL"

        // $ANTLR start "synpred529_TransactSQL"
        public void synpred529_TransactSQL_fragment() {
            // The same optional-AS-then-alias2 sequence as the first method, with its own decision
            // variable alt331 and its own follow sets, so either copy can be changed without
            // touching the other.
            EnterRule("synpred529_TransactSQL_fragment", 1529);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:927:4: ( ( AS )? alias2 )
                // ..\\..\\Grammars\\TransactSQL.g:927:5: ( AS )? alias2
                {
                    // ..\\..\\Grammars\\TransactSQL.g:927:5: ( AS )?
                    int alt331 = 2;
                    switch (input.LA(1)) {
                        case AS:
                            {
                                alt331 = 1;
                            }
                            break;
                    }

                    // When the next token was not AS, alt331 stays 2 and no token is consumed
                    // before alias2.
                    switch (alt331) {
                        case 1:
                            // ..\\..\\Grammars\\TransactSQL.g:0:0: AS
                            {
                                Match(input, AS, Follow._AS_in_synpred529_TransactSQL24046); if (state.failed) return ;

                            }
                            break;

                    }


                    // Pushes the follow set specific to this copy, so recovery inside alias2 sees
                    // the tokens that can follow at this point.
                    PushFollow(Follow._alias2_in_synpred529_TransactSQL24050);
                    alias2();

                    // Popped before the failure check, as in every call here, so a failed alias2
                    // does not unbalance the follow stack.
                    state._fsp--;
                    if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred529_TransactSQL_fragment", 1529);
            }

        }
        // $ANTLR end "synpred529_TransactSQL"

        // $ANTLR start "synpred530_TransactSQL"
        public void synpred530_TransactSQL_fragment() {
            // Another independent copy of the optional AS plus alias2 check. An absent AS is
            // accepted silently, so the attempt can fail only inside alias2.
            EnterRule("synpred530_TransactSQL_fragment", 1530);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:934:4: ( ( AS )? alias2 )
                // ..\\..\\Grammars\\TransactSQL.g:934:5: ( AS )? alias2
                {
                    // ..\\..\\Grammars\\TransactSQL.g:934:5: ( AS )?
                    int alt332 = 2;
                    switch (input.LA(1)) {
                        case AS:
                            {
                                alt332 = 1;
                            }
                            break;
                    }

                    // Only alt332 equal to 1, set when LA(1) is AS, leads to a match; the default
                    // value 2 falls through.
                    switch (alt332) {
                        case 1:
                            // ..\\..\\Grammars\\TransactSQL.g:0:0: AS
                            {
                                Match(input, AS, Follow._AS_in_synpred530_TransactSQL24107); if (state.failed) return ;

                            }
                            break;

                    }


                    // If the next token is AS but alias2 cannot follow it, the attempt fails after
                    // AS has already been consumed. The input has then moved one token by the time
                    // state.failed is seen.
                    PushFollow(Follow._alias2_in_synpred530_TransactSQL24111);
                    alias2();

                    state._fsp--;
                    if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred530_TransactSQL_fragment", 1530);
            }

        }
        // $ANTLR end "synpred530_TransactSQL"

        // $ANTLR start "synpred531_TransactSQL"
        public void synpred531_TransactSQL_fragment() {
            // Requires a COMMA immediately followed by language_key. For input , x where
            // language_key rejects x, the COMMA is still consumed before the failure is recorded.
            EnterRule("synpred531_TransactSQL_fragment", 1531);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:942:6: ( COMMA language_key )
                // ..\\..\\Grammars\\TransactSQL.g:942:7: COMMA language_key
                {
                    // A leading token other than COMMA fails here, before language_key is entered
                    // or anything is pushed on the follow stack.
                    Match(input, COMMA, Follow._COMMA_in_synpred531_TransactSQL24215); if (state.failed) return ;
                    PushFollow(Follow._language_key_in_synpred531_TransactSQL24217);
                    language_key();

                    // Pops the language_key follow entry whether or not the rule succeeded, then
                    // stops on failure.
                    state._fsp--;
                    if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred531_TransactSQL_fragment", 1531);
            }

        }
        // $ANTLR end "synpred531_TransactSQL"

        // $ANTLR start "synpred532_TransactSQL"
        public void synpred532_TransactSQL_fragment() {
            // Checks for a COMMA followed directly by an Integer token. These are two plain token
            // matches with no sub-rule, so the follow stack is not touched.
            EnterRule("synpred532_TransactSQL_fragment", 1532);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:944:6: ( COMMA Integer )
                // ..\\..\\Grammars\\TransactSQL.g:944:7: COMMA Integer
                {
                    Match(input, COMMA, Follow._COMMA_in_synpred532_TransactSQL24246); if (state.failed) return ;
                    // Reached only after the COMMA matched. For , 10 both Match calls succeed; for
                    // , x this one fails with one token already consumed.
                    Match(input, Integer, Follow._Integer_in_synpred532_TransactSQL24248); if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred532_TransactSQL_fragment", 1532);
            }

        }
        // $ANTLR end "synpred532_TransactSQL"

        // $ANTLR start "synpred533_TransactSQL"
        public void synpred533_TransactSQL_fragment() {
            // Optional AS then alias2 again, identical in shape to the earlier copies and using
            // alt333.
            EnterRule("synpred533_TransactSQL_fragment", 1533);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:954:6: ( ( AS )? alias2 )
                // ..\\..\\Grammars\\TransactSQL.g:954:7: ( AS )? alias2
                {
                    // ..\\..\\Grammars\\TransactSQL.g:954:7: ( AS )?
                    int alt333 = 2;
                    switch (input.LA(1)) {
                        case AS:
                            {
                                alt333 = 1;
                            }
                            break;
                    }

                    // The branch exists only for alt333 equal to 1; every token other than AS
                    // leaves the input untouched.
                    switch (alt333) {
                        case 1:
                            // ..\\..\\Grammars\\TransactSQL.g:0:0: AS
                            {
                                Match(input, AS, Follow._AS_in_synpred533_TransactSQL24271); if (state.failed) return ;

                            }
                            break;

                    }


                    // alias2 is required whether or not AS was present, so this call decides the
                    // result.
                    PushFollow(Follow._alias2_in_synpred533_TransactSQL24275);
                    alias2();

                    state._fsp--;
                    if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred533_TransactSQL_fragment", 1533);
            }

        }
        // $ANTLR end "synpred533_TransactSQL"

        // $ANTLR start "synpred534_TransactSQL"
        public void synpred534_TransactSQL_fragment() {
            // One more optional AS plus alias2 check, using alt334. Its decision never fails, so
            // any failure comes from alias2.
            EnterRule("synpred534_TransactSQL_fragment", 1534);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:961:6: ( ( AS )? alias2 )
                // ..\\..\\Grammars\\TransactSQL.g:961:7: ( AS )? alias2
                {
                    // ..\\..\\Grammars\\TransactSQL.g:961:7: ( AS )?
                    int alt334 = 2;
                    switch (input.LA(1)) {
                        case AS:
                            {
                                alt334 = 1;
                            }
                            break;
                    }

                    // No default case is needed: a missing AS is a valid outcome of this optional
                    // part.
                    switch (alt334) {
                        case 1:
                            // ..\\..\\Grammars\\TransactSQL.g:0:0: AS
                            {
                                Match(input, AS, Follow._AS_in_synpred534_TransactSQL24302); if (state.failed) return ;

                            }
                            break;

                    }


                    // alias2 runs under this copy's own follow set, then the entry is popped below
                    // before the result is read.
                    PushFollow(Follow._alias2_in_synpred534_TransactSQL24306);
                    alias2();

                    state._fsp--;
                    if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred534_TransactSQL_fragment", 1534);
            }

        }
        // $ANTLR end "synpred534_TransactSQL"

        // $ANTLR start "synpred535_TransactSQL"
        public void synpred535_TransactSQL_fragment() {
            // Unlike the copies before it, this one tries alias2 alone with no optional AS. An
            // input starting with AS therefore passes only if alias2 itself accepts AS.
            EnterRule("synpred535_TransactSQL_fragment", 1535);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:1072:6: ( alias2 )
                // ..\\..\\Grammars\\TransactSQL.g:1072:7: alias2
                {
                    PushFollow(Follow._alias2_in_synpred535_TransactSQL24548);
                    alias2();

                    // The single pop matches the single PushFollow, leaving the stack as it was on
                    // entry.
                    state._fsp--;
                    if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred535_TransactSQL_fragment", 1535);
            }

        }
        // $ANTLR end "synpred535_TransactSQL"

        // $ANTLR start "synpred536_TransactSQL"
        public void synpred536_TransactSQL_fragment() {
            // Requires the AS token followed by json_key. Here AS is mandatory, so input not
            // starting with AS fails before json_key is tried.
            EnterRule("synpred536_TransactSQL_fragment", 1536);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:1179:6: ( AS json_key )
                // ..\\..\\Grammars\\TransactSQL.g:1179:7: AS json_key
                {
                    // For AS x this consumes AS; whether x is acceptable is then up to json_key.
                    Match(input, AS, Follow._AS_in_synpred536_TransactSQL24648); if (state.failed) return ;
                    PushFollow(Follow._json_key_in_synpred536_TransactSQL24650);
                    json_key();

                    // Balances the PushFollow for json_key before the failure check, as every
                    // sub-rule call here does.
                    state._fsp--;
                    if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred536_TransactSQL_fragment", 1536);
            }

        }
        // $ANTLR end "synpred536_TransactSQL"

        // $ANTLR start "synpred537_TransactSQL"
        public void synpred537_TransactSQL_fragment() {
            // Succeeds when rowset_function_limited parses at this point; all checking happens
            // inside that sub-rule.
            EnterRule("synpred537_TransactSQL_fragment", 1537);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:1485:6: ( rowset_function_limited )
                // ..\\..\\Grammars\\TransactSQL.g:1485:7: rowset_function_limited
                {
                    PushFollow(Follow._rowset_function_limited_in_synpred537_TransactSQL25628);
                    rowset_function_limited();

                    state._fsp--;
                    if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred537_TransactSQL_fragment", 1537);
            }

        }
        // $ANTLR end "synpred537_TransactSQL"

        // $ANTLR start "synpred538_TransactSQL"
        public void synpred538_TransactSQL_fragment() {
            // Delegates entirely to openquery_key, passing or failing with it.
            EnterRule("synpred538_TransactSQL_fragment", 1538);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:1508:5: ( openquery_key )
                // ..\\..\\Grammars\\TransactSQL.g:1508:6: openquery_key
                {
                    PushFollow(Follow._openquery_key_in_synpred538_TransactSQL25798);
                    openquery_key();

                    state._fsp--;
                    if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred538_TransactSQL_fragment", 1538);
            }

        }
        // $ANTLR end "synpred538_TransactSQL"

        // $ANTLR start "synpred539_TransactSQL"
        public void synpred539_TransactSQL_fragment() {
            // The same single-rule shape, here for openrowset_key; the only outcome is whether
            // that rule leaves state.failed set.
            EnterRule("synpred539_TransactSQL_fragment", 1539);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:1514:5: ( openrowset_key )
                // ..\\..\\Grammars\\TransactSQL.g:1514:6: openrowset_key
                {
                    PushFollow(Follow._openrowset_key_in_synpred539_TransactSQL25807);
                    openrowset_key();

                    state._fsp--;
                    if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred539_TransactSQL_fragment", 1539);
            }

        }
        // $ANTLR end "synpred539_TransactSQL"

        // $ANTLR start "synpred540_TransactSQL"
        public void synpred540_TransactSQL_fragment() {
            // Passes exactly when the next token is SEMICOLON, consuming that one token. When
            // backtracking is on, any other token makes Match set state.failed instead of
            // throwing.
            EnterRule("synpred540_TransactSQL_fragment", 1540);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:1708:5: ( SEMICOLON )
                // ..\\..\\Grammars\\TransactSQL.g:1708:6: SEMICOLON
                {
                    Match(input, SEMICOLON, Follow._SEMICOLON_in_synpred540_TransactSQL26028); if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred540_TransactSQL_fragment", 1540);
            }

        }
        // $ANTLR end "synpred540_TransactSQL"

        // $ANTLR start "synpred541_TransactSQL"
        public void synpred541_TransactSQL_fragment() {
            // Passes exactly when the next token is a Variable token, a one-token check with no
            // sub-rule.
            EnterRule("synpred541_TransactSQL_fragment", 1541);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:2002:6: ( Variable )
                // ..\\..\\Grammars\\TransactSQL.g:2002:7: Variable
                {
                    Match(input, Variable, Follow._Variable_in_synpred541_TransactSQL26331); if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred541_TransactSQL_fragment", 1541);
            }

        }
        // $ANTLR end "synpred541_TransactSQL"

        // $ANTLR start "synpred542_TransactSQL"
        public void synpred542_TransactSQL_fragment() {
            // Requires dbObject followed directly by a Variable token.
            EnterRule("synpred542_TransactSQL_fragment", 1542);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:2013:6: ( dbObject Variable )
                // ..\\..\\Grammars\\TransactSQL.g:2013:7: dbObject Variable
                {
                    PushFollow(Follow._dbObject_in_synpred542_TransactSQL26346);
                    dbObject();

                    state._fsp--;
                    if (state.failed) return ;
                    // The Variable test is reached only once dbObject has parsed and its follow
                    // entry has been popped; for a dbObject followed by anything else the attempt
                    // fails here.
                    Match(input, Variable, Follow._Variable_in_synpred542_TransactSQL26348); if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred542_TransactSQL_fragment", 1542);
            }

        }
        // $ANTLR end "synpred542_TransactSQL"

        // $ANTLR start "synpred543_TransactSQL"
        public void synpred543_TransactSQL_fragment() {
            // Succeeds when function parses here. The check runs the whole function rule, so it
            // can consume many tokens before deciding.
            EnterRule("synpred543_TransactSQL_fragment", 1543);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:2040:4: ( function )
                // ..\\..\\Grammars\\TransactSQL.g:2040:5: function
                {
                    PushFollow(Follow._function_in_synpred543_TransactSQL26447);
                    function();

                    state._fsp--;
                    if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred543_TransactSQL_fragment", 1543);
            }

        }
        // $ANTLR end "synpred543_TransactSQL"

        // $ANTLR start "synpred544_TransactSQL"
        public void synpred544_TransactSQL_fragment() {
            // A separate check that also runs function, with its own follow set and rule number,
            // so it can be adjusted apart from the previous one.
            EnterRule("synpred544_TransactSQL_fragment", 1544);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:2102:6: ( function )
                // ..\\..\\Grammars\\TransactSQL.g:2102:7: function
                {
                    PushFollow(Follow._function_in_synpred544_TransactSQL26649);
                    function();

                    state._fsp--;
                    if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred544_TransactSQL_fragment", 1544);
            }

        }
        // $ANTLR end "synpred544_TransactSQL"

        // $ANTLR start "synpred545_TransactSQL"
        public void synpred545_TransactSQL_fragment() {
            // Requires dbObject, then ASSIGNEQUAL, then either default_key or null_key, chosen by
            // whether the next token is DEFAULT or NULL. For x = NULL the second branch runs; for
            // x = 5 no branch fits.
            EnterRule("synpred545_TransactSQL_fragment", 1545);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:2354:6: ( dbObject ASSIGNEQUAL ( default_key | null_key ) )
                // ..\\..\\Grammars\\TransactSQL.g:2354:7: dbObject ASSIGNEQUAL ( default_key | null_key )
                {
                    PushFollow(Follow._dbObject_in_synpred545_TransactSQL26996);
                    dbObject();

                    state._fsp--;
                    if (state.failed) return ;
                    // ASSIGNEQUAL is checked only after dbObject succeeded; a dbObject followed by
                    // another token stops the attempt here.
                    Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_synpred545_TransactSQL26998); if (state.failed) return ;
                    // ..\\..\\Grammars\\TransactSQL.g:2356:7: ( default_key | null_key )
                    int alt336 = 2;
                    // Chooses the branch from the token after ASSIGNEQUAL without consuming it, so
                    // the chosen rule starts at that same token.
                    switch (input.LA(1)) {
                        case DEFAULT:
                            {
                                alt336 = 1;
                            }
                            break;
                        case NULL:
                            {
                                alt336 = 2;
                            }
                            break;
                        default:
                            // No branch fits. While state.backtracking is above zero, the attempt
                            // is marked failed and returns without an exception, the same way a
                            // failed Match reports during a trial parse.
                            if (state.backtracking > 0) { state.failed = true; return ; }
                            // Outside backtracking the same mismatch throws. The library
                            // constructor takes a description, a decision number and a state
                            // number, here 1457 and 0, plus the input stream for the error
                            // position.
                            NoViableAltException nvae_d336s0 =
                                new NoViableAltException("", 1457, 0, input);

                            // Thrown from inside the try block, so LeaveRule in finally still runs
                            // before the exception leaves the method.
                            throw nvae_d336s0;
                    }

                    // alt336 is 1 or 2 here, since the default branch above either returned or
                    // threw.
                    switch (alt336) {
                        case 1:
                            // ..\\..\\Grammars\\TransactSQL.g:2356:8: default_key
                            {
                                PushFollow(Follow._default_key_in_synpred545_TransactSQL27001);
                                // default_key runs on the same DEFAULT token that selected this
                                // branch, because the choosing switch consumed nothing.
                                default_key();

                                state._fsp--;
                                if (state.failed) return ;

                            }
                            break;
                        case 2:
                            // ..\\..\\Grammars\\TransactSQL.g:2358:8: null_key
                            {
                                PushFollow(Follow._null_key_in_synpred545_TransactSQL27005);
                                // null_key likewise starts at the NULL token seen by the switch
                                // above.
                                null_key();

                                state._fsp--;
                                if (state.failed) return ;

                            }
                            break;

                    }


                }
            } finally {
                LeaveRule("synpred545_TransactSQL_fragment", 1545);
            }

        }
        // $ANTLR end "synpred545_TransactSQL"

        // $ANTLR start "synpred546_TransactSQL"
        public void synpred546_TransactSQL_fragment() {
            // Requires dbObject, ASSIGNEQUAL, a second dbObject and then two COLON tokens in a
            // row. It shares its first two steps with the previous check and differs in what
            // follows the equals sign.
            EnterRule("synpred546_TransactSQL_fragment", 1546);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:2363:6: ( dbObject ASSIGNEQUAL dbObject COLON COLON )
                // ..\\..\\Grammars\\TransactSQL.g:2363:7: dbObject ASSIGNEQUAL dbObject COLON COLON
                {
                    PushFollow(Follow._dbObject_in_synpred546_TransactSQL27028);
                    dbObject();

                    state._fsp--;
                    if (state.failed) return ;
                    Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_synpred546_TransactSQL27030); if (state.failed) return ;
                    // The second dbObject gets its own follow set, pushed and popped like the
                    // first, so the stack depth is the same after each call.
                    PushFollow(Follow._dbObject_in_synpred546_TransactSQL27032);
                    dbObject();

                    state._fsp--;
                    if (state.failed) return ;
                    // Two separate COLON matches are needed. Input with one COLON after the second
                    // dbObject fails at the next Match, with everything before it already
                    // consumed.
                    Match(input, COLON, Follow._COLON_in_synpred546_TransactSQL27034); if (state.failed) return ;
                    // The last required token; nothing after the second COLON is examined.
                    Match(input, COLON, Follow._COLON_in_synpred546_TransactSQL27036); if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred546_TransactSQL_fragment", 1546);
            }

        }
        // $ANTLR end "synpred546_TransactSQL"

        // $ANTLR start "synpred547_TransactSQL"
        public void synpred547_TransactSQL_fragment() {
            // Succeeds when with_key parses at this point. Unlike the check further down, no
            // LPAREN is required after it.
            EnterRule("synpred547_TransactSQL_fragment", 1547);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:2403:6: ( with_key )
                // ..\\..\\Grammars\\TransactSQL.g:2403:7: with_key
                {
                    PushFollow(Follow._with_key_in_synpred547_TransactSQL27169);
                    with_key();

                    state._fsp--;
                    if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred547_TransactSQL_fragment", 1547);
            }

        }
        // $ANTLR end "synpred547_TransactSQL"

        // $ANTLR start "synpred548_TransactSQL"
        public void synpred548_TransactSQL_fragment() {
            // Optional AS plus alias2 once more, here with alt337.
            EnterRule("synpred548_TransactSQL_fragment", 1548);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:2422:6: ( ( AS )? alias2 )
                // ..\\..\\Grammars\\TransactSQL.g:2422:7: ( AS )? alias2
                {
                    // ..\\..\\Grammars\\TransactSQL.g:2422:7: ( AS )?
                    int alt337 = 2;
                    switch (input.LA(1)) {
                        case AS:
                            {
                                alt337 = 1;
                            }
                            break;
                    }

                    // As in the other copies, alt337 equal to 2 skips the AS and consumes nothing.
                    switch (alt337) {
                        case 1:
                            // ..\\..\\Grammars\\TransactSQL.g:0:0: AS
                            {
                                Match(input, AS, Follow._AS_in_synpred548_TransactSQL27196); if (state.failed) return ;

                            }
                            break;

                    }


                    // Pushes this copy's follow set for alias2, which decides the result.
                    PushFollow(Follow._alias2_in_synpred548_TransactSQL27200);
                    alias2();

                    state._fsp--;
                    if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred548_TransactSQL_fragment", 1548);
            }

        }
        // $ANTLR end "synpred548_TransactSQL"

        // $ANTLR start "synpred549_TransactSQL"
        public void synpred549_TransactSQL_fragment() {
            // Requires the USING token followed by a tableSource; a missing USING fails before
            // tableSource is entered.
            EnterRule("synpred549_TransactSQL_fragment", 1549);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:2424:6: ( USING tableSource )
                // ..\\..\\Grammars\\TransactSQL.g:2424:7: USING tableSource
                {
                    Match(input, USING, Follow._USING_in_synpred549_TransactSQL27234); if (state.failed) return ;
                    PushFollow(Follow._tableSource_in_synpred549_TransactSQL27236);
                    // tableSource is run in full, so this check may consume a long stretch of
                    // tokens before deciding.
                    tableSource();

                    state._fsp--;
                    if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred549_TransactSQL_fragment", 1549);
            }

        }
        // $ANTLR end "synpred549_TransactSQL"

        // $ANTLR start "synpred556_TransactSQL"
        public void synpred556_TransactSQL_fragment() {
            // Passes when drop_type_statement parses in full from this position. The check runs
            // the complete statement rule, not just its first tokens.
            EnterRule("synpred556_TransactSQL_fragment", 1556);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:2744:6: ( drop_type_statement )
                // ..\\..\\Grammars\\TransactSQL.g:2744:7: drop_type_statement
                {
                    PushFollow(Follow._drop_type_statement_in_synpred556_TransactSQL27596);
                    drop_type_statement();

                    state._fsp--;
                    if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred556_TransactSQL_fragment", 1556);
            }

        }
        // $ANTLR end "synpred556_TransactSQL"

        // $ANTLR start "synpred557_TransactSQL"
        public void synpred557_TransactSQL_fragment() {
            // The same whole-statement check, for drop_synonym_statement.
            EnterRule("synpred557_TransactSQL_fragment", 1557);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:2752:6: ( drop_synonym_statement )
                // ..\\..\\Grammars\\TransactSQL.g:2752:7: drop_synonym_statement
                {
                    PushFollow(Follow._drop_synonym_statement_in_synpred557_TransactSQL27601);
                    drop_synonym_statement();

                    state._fsp--;
                    if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred557_TransactSQL_fragment", 1557);
            }

        }
        // $ANTLR end "synpred557_TransactSQL"

        // $ANTLR start "synpred558_TransactSQL"
        public void synpred558_TransactSQL_fragment() {
            // The same whole-statement check, for drop_sequence_statement.
            EnterRule("synpred558_TransactSQL_fragment", 1558);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:2760:6: ( drop_sequence_statement )
                // ..\\..\\Grammars\\TransactSQL.g:2760:7: drop_sequence_statement
                {
                    PushFollow(Follow._drop_sequence_statement_in_synpred558_TransactSQL27606);
                    drop_sequence_statement();

                    state._fsp--;
                    if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred558_TransactSQL_fragment", 1558);
            }

        }
        // $ANTLR end "synpred558_TransactSQL"

        // $ANTLR start "synpred560_TransactSQL"
        public void synpred560_TransactSQL_fragment() {
            // The same whole-statement check, for drop_role_statement.
            EnterRule("synpred560_TransactSQL_fragment", 1560);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:2785:6: ( drop_role_statement )
                // ..\\..\\Grammars\\TransactSQL.g:2785:7: drop_role_statement
                {
                    PushFollow(Follow._drop_role_statement_in_synpred560_TransactSQL27616);
                    drop_role_statement();

                    state._fsp--;
                    if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred560_TransactSQL_fragment", 1560);
            }

        }
        // $ANTLR end "synpred560_TransactSQL"

        // $ANTLR start "synpred561_TransactSQL"
        public void synpred561_TransactSQL_fragment() {
            // The same whole-statement check, for drop_function_statement.
            EnterRule("synpred561_TransactSQL_fragment", 1561);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:2789:6: ( drop_function_statement )
                // ..\\..\\Grammars\\TransactSQL.g:2789:7: drop_function_statement
                {
                    PushFollow(Follow._drop_function_statement_in_synpred561_TransactSQL27621);
                    drop_function_statement();

                    state._fsp--;
                    if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred561_TransactSQL_fragment", 1561);
            }

        }
        // $ANTLR end "synpred561_TransactSQL"

        // $ANTLR start "synpred563_TransactSQL"
        public void synpred563_TransactSQL_fragment() {
            // A one-token SEMICOLON check; success consumes the semicolon and nothing else.
            EnterRule("synpred563_TransactSQL_fragment", 1563);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:2897:4: ( SEMICOLON )
                // ..\\..\\Grammars\\TransactSQL.g:2897:5: SEMICOLON
                {
                    Match(input, SEMICOLON, Follow._SEMICOLON_in_synpred563_TransactSQL27667); if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred563_TransactSQL_fragment", 1563);
            }

        }
        // $ANTLR end "synpred563_TransactSQL"

        // $ANTLR start "synpred564_TransactSQL"
        public void synpred564_TransactSQL_fragment() {
            // Another SEMICOLON check, differing from the others only in its follow set and rule
            // number.
            EnterRule("synpred564_TransactSQL_fragment", 1564);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:2920:4: ( SEMICOLON )
                // ..\\..\\Grammars\\TransactSQL.g:2920:5: SEMICOLON
                {
                    Match(input, SEMICOLON, Follow._SEMICOLON_in_synpred564_TransactSQL27721); if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred564_TransactSQL_fragment", 1564);
            }

        }
        // $ANTLR end "synpred564_TransactSQL"

        // $ANTLR start "synpred565_TransactSQL"
        public void synpred565_TransactSQL_fragment() {
            // A SEMICOLON check; for any other next token it fails without consuming.
            EnterRule("synpred565_TransactSQL_fragment", 1565);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:2949:4: ( SEMICOLON )
                // ..\\..\\Grammars\\TransactSQL.g:2949:5: SEMICOLON
                {
                    Match(input, SEMICOLON, Follow._SEMICOLON_in_synpred565_TransactSQL27777); if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred565_TransactSQL_fragment", 1565);
            }

        }
        // $ANTLR end "synpred565_TransactSQL"

        // $ANTLR start "synpred566_TransactSQL"
        public void synpred566_TransactSQL_fragment() {
            // A SEMICOLON check with its own rule number, passed identically to EnterRule and
            // LeaveRule.
            EnterRule("synpred566_TransactSQL_fragment", 1566);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:2970:4: ( SEMICOLON )
                // ..\\..\\Grammars\\TransactSQL.g:2970:5: SEMICOLON
                {
                    Match(input, SEMICOLON, Follow._SEMICOLON_in_synpred566_TransactSQL27823); if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred566_TransactSQL_fragment", 1566);
            }

        }
        // $ANTLR end "synpred566_TransactSQL"

        // $ANTLR start "synpred567_TransactSQL"
        public void synpred567_TransactSQL_fragment() {
            // A single SEMICOLON match; no sub-rule, so the follow stack is not used.
            EnterRule("synpred567_TransactSQL_fragment", 1567);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:2995:4: ( SEMICOLON )
                // ..\\..\\Grammars\\TransactSQL.g:2995:5: SEMICOLON
                {
                    Match(input, SEMICOLON, Follow._SEMICOLON_in_synpred567_TransactSQL27879); if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred567_TransactSQL_fragment", 1567);
            }

        }
        // $ANTLR end "synpred567_TransactSQL"

        // $ANTLR start "synpred568_TransactSQL"
        public void synpred568_TransactSQL_fragment() {
            // A SEMICOLON check; its result is state.failed after the one Match.
            EnterRule("synpred568_TransactSQL_fragment", 1568);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:3021:4: ( SEMICOLON )
                // ..\\..\\Grammars\\TransactSQL.g:3021:5: SEMICOLON
                {
                    Match(input, SEMICOLON, Follow._SEMICOLON_in_synpred568_TransactSQL27943); if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred568_TransactSQL_fragment", 1568);
            }

        }
        // $ANTLR end "synpred568_TransactSQL"

        // $ANTLR start "synpred569_TransactSQL"
        public void synpred569_TransactSQL_fragment() {
            // A SEMICOLON check of the same one-token shape.
            EnterRule("synpred569_TransactSQL_fragment", 1569);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:3048:4: ( SEMICOLON )
                // ..\\..\\Grammars\\TransactSQL.g:3048:5: SEMICOLON
                {
                    Match(input, SEMICOLON, Follow._SEMICOLON_in_synpred569_TransactSQL28014); if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred569_TransactSQL_fragment", 1569);
            }

        }
        // $ANTLR end "synpred569_TransactSQL"

        // $ANTLR start "synpred570_TransactSQL"
        public void synpred570_TransactSQL_fragment() {
            // A SEMICOLON check; the token after the semicolon is never looked at.
            EnterRule("synpred570_TransactSQL_fragment", 1570);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:3073:4: ( SEMICOLON )
                // ..\\..\\Grammars\\TransactSQL.g:3073:5: SEMICOLON
                {
                    Match(input, SEMICOLON, Follow._SEMICOLON_in_synpred570_TransactSQL28070); if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred570_TransactSQL_fragment", 1570);
            }

        }
        // $ANTLR end "synpred570_TransactSQL"

        // $ANTLR start "synpred571_TransactSQL"
        public void synpred571_TransactSQL_fragment() {
            // A SEMICOLON check with its own follow set.
            EnterRule("synpred571_TransactSQL_fragment", 1571);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:3101:4: ( SEMICOLON )
                // ..\\..\\Grammars\\TransactSQL.g:3101:5: SEMICOLON
                {
                    Match(input, SEMICOLON, Follow._SEMICOLON_in_synpred571_TransactSQL28116); if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred571_TransactSQL_fragment", 1571);
            }

        }
        // $ANTLR end "synpred571_TransactSQL"

        // $ANTLR start "synpred572_TransactSQL"
        public void synpred572_TransactSQL_fragment() {
            // A single-token SEMICOLON check.
            EnterRule("synpred572_TransactSQL_fragment", 1572);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:3126:4: ( SEMICOLON )
                // ..\\..\\Grammars\\TransactSQL.g:3126:5: SEMICOLON
                {
                    Match(input, SEMICOLON, Follow._SEMICOLON_in_synpred572_TransactSQL28172); if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred572_TransactSQL_fragment", 1572);
            }

        }
        // $ANTLR end "synpred572_TransactSQL"

        // $ANTLR start "synpred573_TransactSQL"
        public void synpred573_TransactSQL_fragment() {
            // A SEMICOLON check; it passes only when the very next token is SEMICOLON.
            EnterRule("synpred573_TransactSQL_fragment", 1573);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:3151:4: ( SEMICOLON )
                // ..\\..\\Grammars\\TransactSQL.g:3151:5: SEMICOLON
                {
                    Match(input, SEMICOLON, Follow._SEMICOLON_in_synpred573_TransactSQL28218); if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred573_TransactSQL_fragment", 1573);
            }

        }
        // $ANTLR end "synpred573_TransactSQL"

        // $ANTLR start "synpred574_TransactSQL"
        public void synpred574_TransactSQL_fragment() {
            // A SEMICOLON check, same shape as the others.
            EnterRule("synpred574_TransactSQL_fragment", 1574);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:3176:4: ( SEMICOLON )
                // ..\\..\\Grammars\\TransactSQL.g:3176:5: SEMICOLON
                {
                    Match(input, SEMICOLON, Follow._SEMICOLON_in_synpred574_TransactSQL28264); if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred574_TransactSQL_fragment", 1574);
            }

        }
        // $ANTLR end "synpred574_TransactSQL"

        // $ANTLR start "synpred575_TransactSQL"
        public void synpred575_TransactSQL_fragment() {
            // A SEMICOLON check, the last in this run of one-token checks.
            EnterRule("synpred575_TransactSQL_fragment", 1575);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:3203:4: ( SEMICOLON )
                // ..\\..\\Grammars\\TransactSQL.g:3203:5: SEMICOLON
                {
                    Match(input, SEMICOLON, Follow._SEMICOLON_in_synpred575_TransactSQL28320); if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred575_TransactSQL_fragment", 1575);
            }

        }
        // $ANTLR end "synpred575_TransactSQL"

        // $ANTLR start "synpred576_TransactSQL"
        public void synpred576_TransactSQL_fragment() {
            // Requires index_name, on_key and dbObject in that order. Each sub-rule gets its own
            // follow entry, pushed before and popped right after the call.
            EnterRule("synpred576_TransactSQL_fragment", 1576);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:3233:4: ( index_name on_key dbObject )
                // ..\\..\\Grammars\\TransactSQL.g:3233:5: index_name on_key dbObject
                {
                    PushFollow(Follow._index_name_in_synpred576_TransactSQL28361);
                    index_name();

                    state._fsp--;
                    if (state.failed) return ;
                    // Reached only if index_name succeeded; a failure there returns before on_key
                    // is tried.
                    PushFollow(Follow._on_key_in_synpred576_TransactSQL28363);
                    on_key();

                    state._fsp--;
                    if (state.failed) return ;
                    // dbObject is reached only after both earlier sub-rules passed, so a failure
                    // here leaves their tokens consumed.
                    PushFollow(Follow._dbObject_in_synpred576_TransactSQL28365);
                    dbObject();

                    state._fsp--;
                    if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred576_TransactSQL_fragment", 1576);
            }

        }
        // $ANTLR end "synpred576_TransactSQL"

        // $ANTLR start "synpred577_TransactSQL"
        public void synpred577_TransactSQL_fragment() {
            // Succeeds when dbObject alone parses here; unlike the check before it, no index_name
            // or on_key is required first.
            EnterRule("synpred577_TransactSQL_fragment", 1577);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:3235:4: ( dbObject )
                // ..\\..\\Grammars\\TransactSQL.g:3235:5: dbObject
                {
                    PushFollow(Follow._dbObject_in_synpred577_TransactSQL28390);
                    dbObject();

                    state._fsp--;
                    if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred577_TransactSQL_fragment", 1577);
            }

        }
        // $ANTLR end "synpred577_TransactSQL"

        // $ANTLR start "synpred578_TransactSQL"
        public void synpred578_TransactSQL_fragment() {
            // A single SEMICOLON check, consuming just that token on success.
            EnterRule("synpred578_TransactSQL_fragment", 1578);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:3353:4: ( SEMICOLON )
                // ..\\..\\Grammars\\TransactSQL.g:3353:5: SEMICOLON
                {
                    Match(input, SEMICOLON, Follow._SEMICOLON_in_synpred578_TransactSQL28407); if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred578_TransactSQL_fragment", 1578);
            }

        }
        // $ANTLR end "synpred578_TransactSQL"

        // $ANTLR start "synpred585_TransactSQL"
        public void synpred585_TransactSQL_fragment() {
            // Passes when alter_sequence_statement parses in full from this position.
            EnterRule("synpred585_TransactSQL_fragment", 1585);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:3761:4: ( alter_sequence_statement )
                // ..\\..\\Grammars\\TransactSQL.g:3761:5: alter_sequence_statement
                {
                    PushFollow(Follow._alter_sequence_statement_in_synpred585_TransactSQL28615);
                    alter_sequence_statement();

                    state._fsp--;
                    if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred585_TransactSQL_fragment", 1585);
            }

        }
        // $ANTLR end "synpred585_TransactSQL"

        // $ANTLR start "synpred587_TransactSQL"
        public void synpred587_TransactSQL_fragment() {
            // The same whole-statement check, for alter_role_statement.
            EnterRule("synpred587_TransactSQL_fragment", 1587);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:3770:4: ( alter_role_statement )
                // ..\\..\\Grammars\\TransactSQL.g:3770:5: alter_role_statement
                {
                    PushFollow(Follow._alter_role_statement_in_synpred587_TransactSQL28623);
                    alter_role_statement();

                    state._fsp--;
                    if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred587_TransactSQL_fragment", 1587);
            }

        }
        // $ANTLR end "synpred587_TransactSQL"

        // $ANTLR start "synpred588_TransactSQL"
        public void synpred588_TransactSQL_fragment() {
            // The same whole-statement check, for alter_function_statement.
            EnterRule("synpred588_TransactSQL_fragment", 1588);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:3776:4: ( alter_function_statement )
                // ..\\..\\Grammars\\TransactSQL.g:3776:5: alter_function_statement
                {
                    PushFollow(Follow._alter_function_statement_in_synpred588_TransactSQL28627);
                    alter_function_statement();

                    state._fsp--;
                    if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred588_TransactSQL_fragment", 1588);
            }

        }
        // $ANTLR end "synpred588_TransactSQL"

        // $ANTLR start "synpred591_TransactSQL"
        public void synpred591_TransactSQL_fragment() {
            // Requires with_key directly followed by LPAREN. Input where with_key passes but no
            // LPAREN follows still fails, which is what separates this from the with_key-only
            // check.
            EnterRule("synpred591_TransactSQL_fragment", 1591);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:3802:4: ( with_key LPAREN )
                // ..\\..\\Grammars\\TransactSQL.g:3802:5: with_key LPAREN
                {
                    PushFollow(Follow._with_key_in_synpred591_TransactSQL28674);
                    with_key();

                    state._fsp--;
                    if (state.failed) return ;
                    // LPAREN is checked only after with_key succeeded and its follow entry was
                    // popped.
                    Match(input, LPAREN, Follow._LPAREN_in_synpred591_TransactSQL28676); if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred591_TransactSQL_fragment", 1591);
            }

        }
        // $ANTLR end "synpred591_TransactSQL"

        // $ANTLR start "synpred592_TransactSQL"
        public void synpred592_TransactSQL_fragment() {
            // Requires alter_key, column_key and column_name in sequence, stopping at the first
            // sub-rule that fails.
            EnterRule("synpred592_TransactSQL_fragment", 1592);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:3853:4: ( alter_key column_key column_name )
                // ..\\..\\Grammars\\TransactSQL.g:3853:5: alter_key column_key column_name
                {
                    PushFollow(Follow._alter_key_in_synpred592_TransactSQL28717);
                    alter_key();

                    state._fsp--;
                    if (state.failed) return ;
                    // column_key is tried only after alter_key passed.
                    PushFollow(Follow._column_key_in_synpred592_TransactSQL28719);
                    column_key();

                    state._fsp--;
                    if (state.failed) return ;
                    // The last of the three sub-rules; its success is what makes the whole check
                    // pass.
                    PushFollow(Follow._column_name_in_synpred592_TransactSQL28721);
                    column_name();

                    state._fsp--;
                    if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred592_TransactSQL_fragment", 1592);
            }

        }
        // $ANTLR end "synpred592_TransactSQL"

        // $ANTLR start "synpred593_TransactSQL"
        public void synpred593_TransactSQL_fragment() {
            // Succeeds when add_key parses at this point.
            EnterRule("synpred593_TransactSQL_fragment", 1593);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:3868:6: ( add_key )
                // ..\\..\\Grammars\\TransactSQL.g:3868:8: add_key
                {
                    PushFollow(Follow._add_key_in_synpred593_TransactSQL28730);
                    add_key();

                    state._fsp--;
                    if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred593_TransactSQL_fragment", 1593);
            }

        }
        // $ANTLR end "synpred593_TransactSQL"

        // $ANTLR start "synpred594_TransactSQL"
        public void synpred594_TransactSQL_fragment() {
            // Succeeds when drop_key parses at this point, a single-rule check like the one above.
            EnterRule("synpred594_TransactSQL_fragment", 1594);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:3879:6: ( drop_key )
                // ..\\..\\Grammars\\TransactSQL.g:3879:8: drop_key
                {
                    PushFollow(Follow._drop_key_in_synpred594_TransactSQL28775);
                    drop_key();

                    state._fsp--;
                    if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred594_TransactSQL_fragment", 1594);
            }

        }
        // $ANTLR end "synpred594_TransactSQL"

        // $ANTLR start "synpred595_TransactSQL"
        public void synpred595_TransactSQL_fragment() {
            // Passes exactly when the next token is TRIGGER, consuming only that token.
            EnterRule("synpred595_TransactSQL_fragment", 1595);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:3940:6: ( TRIGGER )
                // ..\\..\\Grammars\\TransactSQL.g:3940:7: TRIGGER
                {
                    Match(input, TRIGGER, Follow._TRIGGER_in_synpred595_TransactSQL28833); if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred595_TransactSQL_fragment", 1595);
            }

        }
        // $ANTLR end "synpred595_TransactSQL"

        // $ANTLR start "synpred596_TransactSQL"
        public void synpred596_TransactSQL_fragment() {
            // Succeeds when change_tracking_key parses here; the outcome is that rule's
            // state.failed.
            EnterRule("synpred596_TransactSQL_fragment", 1596);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:3964:4: ( change_tracking_key )
                // ..\\..\\Grammars\\TransactSQL.g:3964:5: change_tracking_key
                {
                    PushFollow(Follow._change_tracking_key_in_synpred596_TransactSQL28864);
                    change_tracking_key();

                    state._fsp--;
                    if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred596_TransactSQL_fragment", 1596);
            }

        }
        // $ANTLR end "synpred596_TransactSQL"

        // $ANTLR start "synpred597_TransactSQL"
        public void synpred597_TransactSQL_fragment() {
            // Requires set_key, LPAREN and then lock_escalation_key. It shares set_key LPAREN with
            // the two checks after it and differs only in the rule that follows the parenthesis.
            EnterRule("synpred597_TransactSQL_fragment", 1597);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:4064:6: ( set_key LPAREN lock_escalation_key )
                // ..\\..\\Grammars\\TransactSQL.g:4064:7: set_key LPAREN lock_escalation_key
                {
                    PushFollow(Follow._set_key_in_synpred597_TransactSQL28931);
                    set_key();

                    state._fsp--;
                    if (state.failed) return ;
                    // LPAREN is matched directly as a token between the two sub-rule calls, so it
                    // needs no follow entry of its own.
                    Match(input, LPAREN, Follow._LPAREN_in_synpred597_TransactSQL28933); if (state.failed) return ;
                    // lock_escalation_key decides the result once set_key and LPAREN have matched.
                    PushFollow(Follow._lock_escalation_key_in_synpred597_TransactSQL28935);
                    lock_escalation_key();

                    state._fsp--;
                    if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred597_TransactSQL_fragment", 1597);
            }

        }
        // $ANTLR end "synpred597_TransactSQL"

        // $ANTLR start "synpred598_TransactSQL"
        public void synpred598_TransactSQL_fragment() {
            // Requires set_key, LPAREN and then remote_data_archive_key, otherwise the same shape
            // as the check above.
            EnterRule("synpred598_TransactSQL_fragment", 1598);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:4097:6: ( set_key LPAREN remote_data_archive_key )
                // ..\\..\\Grammars\\TransactSQL.g:4097:7: set_key LPAREN remote_data_archive_key
                {
                    PushFollow(Follow._set_key_in_synpred598_TransactSQL28943);
                    set_key();

                    state._fsp--;
                    if (state.failed) return ;
                    Match(input, LPAREN, Follow._LPAREN_in_synpred598_TransactSQL28945); if (state.failed) return ;
                    // Only this last sub-rule differs from the previous check; input that passes
                    // there can fail here at this point.
                    PushFollow(Follow._remote_data_archive_key_in_synpred598_TransactSQL28947);
                    remote_data_archive_key();

                    state._fsp--;
                    if (state.failed) return ;

                }
            } finally {
                LeaveRule("synpred598_TransactSQL_fragment", 1598);
            }

        }
        // $ANTLR end "synpred598_TransactSQL"

        // $ANTLR start "synpred599_TransactSQL"
        public void synpred599_TransactSQL_fragment() {
            // Requires only set_key followed by LPAREN. Any input that passes either of the two
            // checks above also passes this one, since their first two steps are the same.
            EnterRule("synpred599_TransactSQL_fragment", 1599);
            try {
                // ..\\..\\Grammars\\TransactSQL.g:4122:6: ( set_key LPAREN )
                // ..\\..\\Grammars\\TransactSQL.g:4122:7: set_key LPAREN
                {
                    PushFollow(Follow._set_key_in_synpred599_TransactSQL28955);
                    set_key();

                    state._fsp--;
                    if (state.failed) return ;
                    // The final step; the input after LPAREN is not examined.
                    Match(input, LPAREN, Follow._LPAREN_in_synpred599_TransactSQL28957); if (state.failed) return ;

                }
            } finally {
                // Runs on every exit path, paired with the EnterRule call at the top of this
                // method.
                LeaveRule("synpred599_TransactSQL_fragment", 1599);
            }

        }
        // $ANTLR end "synpred599_TransactSQL"
    }
}
