/*
 * Holds syntactic-predicate fragments of a PL/SQL parser, each trying to match a short token
 * prefix: one keyword, a parenthesis, a keyword pair, or a choice among keywords decided from the
 * next token. Every fragment is bracketed by EnterRule and LeaveRule with its own rule number, and
 * LeaveRule sits in a finally block so it runs on every exit. Sub-rule calls are wrapped in
 * PushFollow and PopFollow, and each match or call is followed by an immediate return when
 * state.failed is set. When no alternative fits the lookahead, a fragment sets state.failed if
 * state.backtracking is above zero and otherwise throws NoViableAltException.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using Antlr.Runtime;



namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class PLSQLALLV1Parser : BaseParser {

    /// <summary>
    /// Accepts a left parenthesis followed by select_key (next token SELECTBLOB or
    /// SQL92_RESERVED_SELECT) or with_key (next token SQL92_RESERVED_WITH); nothing after that
    /// keyword is examined, so "( SELECT" passes whatever follows it.
    /// </summary>
    public void synpred297_PLSQLALLV1_fragment() {
        // The number 2266 is repeated in the LeaveRule call of the finally block; the two must
        // stay paired when this fragment is edited.
        EnterRule("", 2266);
        try
        {
            // Match consumes the parenthesis only if it is the next token; on a mismatch it can
            // leave state.failed set, and the check right after then stops the fragment before the
            // keyword decision.
            Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_synpred297_PLSQLALLV141894); if (state.failed) return ;

            // alt2 starts at the last alternative, but every path through the decision below
            // either overwrites it or leaves the method.
            int alt2 = 2;

            try
            {
                // LA(1) reads the type of the token after the parenthesis without consuming it;
                // for "( WITH q AS ..." it is SQL92_RESERVED_WITH, so alt2 becomes 2.
                int LA2_0 = input.LA(1);


                if ( (LA2_0 == SELECTBLOB || LA2_0 == SQL92_RESERVED_SELECT) )
                {
                    alt2 = 1;
                }
                else if ( (LA2_0 == SQL92_RESERVED_WITH) )
                {
                    alt2 = 2;
                }
                else
                {
                    // While backtracking, a token that starts neither query form sets state.failed
                    // and returns so the caller can try another path; otherwise the same case
                    // raises NoViableAltException with decision 2264 and state 0.
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    NoViableAltException nvae_d2s0 =
                        new NoViableAltException("", 2264, 0, input);

                    throw nvae_d2s0;
                }
            }
            finally { }


            // Only the chosen keyword rule runs; PopFollow comes before the failure check, so the
            // follow stack is restored even when the sub-rule fails.
            switch (alt2) 
            {
                case 1 :
                {
                	PushFollow(Follow._select_key_in_synpred297_PLSQLALLV141897);
                	select_key();
                	PopFollow();

                	if (state.failed) return ;

                }
                break;
                case 2 :
                {
                	PushFollow(Follow._with_key_in_synpred297_PLSQLALLV141899);
                	with_key();
                	PopFollow();

                	if (state.failed) return ;

                }
                break;

            }
        }
        finally 
        {
            // Runs on every exit path, including the early returns on state.failed and a thrown
            // NoViableAltException, so EnterRule and LeaveRule stay balanced.
            LeaveRule("", 2266);
        }
    }

    /// <summary>
    /// Accepts pivot_key or unpivot_key, chosen from the single next token; any other token fails
    /// the fragment. synpred300 and synpred305 have the same body and differ only in rule number,
    /// decision number and follow sets.
    /// </summary>
    public void synpred298_PLSQLALLV1_fragment() {
        EnterRule("", 2267);
        try
        {
            int alt3 = 2;

            try
            {
                int LA3_0 = input.LA(1);


                // PLSQL_NON_RESERVED_PIVOT maps to alt3 = 1 and PLSQL_NON_RESERVED_UNPIVOT to alt3
                // = 2; nothing is consumed by the test itself.
                if ( (LA3_0 == PLSQL_NON_RESERVED_PIVOT) )
                {
                    alt3 = 1;
                }
                else if ( (LA3_0 == PLSQL_NON_RESERVED_UNPIVOT) )
                {
                    alt3 = 2;
                }
                else
                {
                    // The failure reports decision 2265, while synpred300 and synpred305 report
                    // 2266 and 2267 for the same choice, so each copy's error names its own
                    // decision.
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    NoViableAltException nvae_d3s0 =
                        new NoViableAltException("", 2265, 0, input);

                    throw nvae_d3s0;
                }
            }
            finally { }


            // Case 1 calls only pivot_key and case 2 only unpivot_key, each between PushFollow and
            // PopFollow so the follow stack has the same depth afterwards.
            switch (alt3) 
            {
                case 1 :
                {
                	PushFollow(Follow._pivot_key_in_synpred298_PLSQLALLV141961);
                	pivot_key();
                	PopFollow();

                	if (state.failed) return ;

                }
                break;
                case 2 :
                {
                	PushFollow(Follow._unpivot_key_in_synpred298_PLSQLALLV141965);
                	unpivot_key();
                	PopFollow();

                	if (state.failed) return ;

                }
                break;

            }
        }
        finally 
        {
            LeaveRule("", 2267);
        }
    }

    /// <summary>
    /// Succeeds exactly when the next token is LEFT_PAREN; this single Match is the whole test, as
    /// in synpred316, synpred320 and synpred321.
    /// </summary>
    public void synpred299_PLSQLALLV1_fragment() {
        EnterRule("", 2268);
        try
        {
            Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_synpred299_PLSQLALLV141988); if (state.failed) return ;

        }
        finally 
        {
            LeaveRule("", 2268);
        }
    }

    /// <summary>
    /// Same pivot or unpivot choice as synpred298, reported under rule 2269 and decision 2266.
    /// </summary>
    public void synpred300_PLSQLALLV1_fragment() {
        EnterRule("", 2269);
        try
        {
            int alt4 = 2;

            try
            {
                int LA4_0 = input.LA(1);


                if ( (LA4_0 == PLSQL_NON_RESERVED_PIVOT) )
                {
                    alt4 = 1;
                }
                else if ( (LA4_0 == PLSQL_NON_RESERVED_UNPIVOT) )
                {
                    alt4 = 2;
                }
                else
                {
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    NoViableAltException nvae_d4s0 =
                        new NoViableAltException("", 2266, 0, input);

                    throw nvae_d4s0;
                }
            }
            finally { }


            switch (alt4) 
            {
                case 1 :
                {
                	PushFollow(Follow._pivot_key_in_synpred300_PLSQLALLV142053);
                	pivot_key();
                	PopFollow();

                	if (state.failed) return ;

                }
                break;
                case 2 :
                {
                	PushFollow(Follow._unpivot_key_in_synpred300_PLSQLALLV142057);
                	unpivot_key();
                	PopFollow();

                	if (state.failed) return ;

                }
                break;

            }
        }
        finally 
        {
            LeaveRule("", 2269);
        }
    }

    /// <summary>
    /// Accepts only_key immediately followed by a left parenthesis; the steps run in order, so a
    /// failing only_key returns before the parenthesis is checked.
    /// </summary>
    public void synpred301_PLSQLALLV1_fragment() {
        EnterRule("", 2270);
        try
        {
            PushFollow(Follow._only_key_in_synpred301_PLSQLALLV142089);
            only_key();
            PopFollow();

            if (state.failed) return ;

            Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_synpred301_PLSQLALLV142091); if (state.failed) return ;

        }
        finally 
        {
            LeaveRule("", 2270);
        }
    }

    /// <summary>
    /// Succeeds only if xml_table itself matches here, so the outcome depends on everything that
    /// rule matches rather than on a single keyword.
    /// </summary>
    public void synpred302_PLSQLALLV1_fragment() {
        EnterRule("", 2271);
        try
        {
            PushFollow(Follow._xml_table_in_synpred302_PLSQLALLV142117);
            xml_table();
            PopFollow();

            if (state.failed) return ;

        }
        finally 
        {
            LeaveRule("", 2271);
        }
    }

    /// <summary>
    /// Accepts json_table_key followed by a left parenthesis; if the keyword does not match, the
    /// parenthesis is never looked at.
    /// </summary>
    public void synpred303_PLSQLALLV1_fragment() {
        EnterRule("", 2272);
        try
        {
            PushFollow(Follow._json_table_key_in_synpred303_PLSQLALLV142136);
            json_table_key();
            PopFollow();

            if (state.failed) return ;

            Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_synpred303_PLSQLALLV142138); if (state.failed) return ;

        }
        finally 
        {
            LeaveRule("", 2272);
        }
    }

    /// <summary>
    /// Requires routine_name and then function_argument to both succeed in that order; a routine
    /// name with no argument part after it fails here.
    /// </summary>
    public void synpred304_PLSQLALLV1_fragment() {
        EnterRule("", 2273);
        try
        {
            PushFollow(Follow._routine_name_in_synpred304_PLSQLALLV142159);
            routine_name();
            PopFollow();

            if (state.failed) return ;

            PushFollow(Follow._function_argument_in_synpred304_PLSQLALLV142161);
            function_argument();
            PopFollow();

            if (state.failed) return ;

        }
        finally 
        {
            LeaveRule("", 2273);
        }
    }

    /// <summary>
    /// Same pivot or unpivot choice as synpred298, reported under rule 2274 and decision 2267.
    /// </summary>
    public void synpred305_PLSQLALLV1_fragment() {
        EnterRule("", 2274);
        try
        {
            int alt6 = 2;

            try
            {
                int LA6_0 = input.LA(1);


                if ( (LA6_0 == PLSQL_NON_RESERVED_PIVOT) )
                {
                    alt6 = 1;
                }
                else if ( (LA6_0 == PLSQL_NON_RESERVED_UNPIVOT) )
                {
                    alt6 = 2;
                }
                else
                {
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    NoViableAltException nvae_d6s0 =
                        new NoViableAltException("", 2267, 0, input);

                    throw nvae_d6s0;
                }
            }
            finally { }


            switch (alt6) 
            {
                case 1 :
                {
                	PushFollow(Follow._pivot_key_in_synpred305_PLSQLALLV142191);
                	pivot_key();
                	PopFollow();

                	if (state.failed) return ;

                }
                break;
                case 2 :
                {
                	PushFollow(Follow._unpivot_key_in_synpred305_PLSQLALLV142195);
                	unpivot_key();
                	PopFollow();

                	if (state.failed) return ;

                }
                break;

            }
        }
        finally 
        {
            LeaveRule("", 2274);
        }
    }

    /// <summary>
    /// Accepts as_key followed by of_key; both must match in sequence.
    /// </summary>
    public void synpred306_PLSQLALLV1_fragment() {
        EnterRule("", 2275);
        try
        {
            PushFollow(Follow._as_key_in_synpred306_PLSQLALLV142224);
            as_key();
            PopFollow();

            if (state.failed) return ;

            PushFollow(Follow._of_key_in_synpred306_PLSQLALLV142226);
            of_key();
            PopFollow();

            if (state.failed) return ;

        }
        finally 
        {
            LeaveRule("", 2275);
        }
    }

    /// <summary>
    /// Accepts as_key alone. Input AS OF passes both this and synpred306, while AS followed by
    /// anything other than OF passes only this one.
    /// </summary>
    public void synpred307_PLSQLALLV1_fragment() {
        EnterRule("", 2276);
        try
        {
            PushFollow(Follow._as_key_in_synpred307_PLSQLALLV142286);
            as_key();
            PopFollow();

            if (state.failed) return ;

        }
        finally 
        {
            LeaveRule("", 2276);
        }
    }

    /// <summary>
    /// Succeeds when outer_join_sign matches at the current position.
    /// </summary>
    public void synpred308_PLSQLALLV1_fragment() {
        EnterRule("", 2277);
        try
        {
            PushFollow(Follow._outer_join_sign_in_synpred308_PLSQLALLV142577);
            outer_join_sign();
            PopFollow();

            if (state.failed) return ;

        }
        finally 
        {
            LeaveRule("", 2277);
        }
    }

    /// <summary>
    /// Same test as synpred297, a left parenthesis followed by select_key or with_key, reported
    /// under rule 2278 and decision 2268.
    /// </summary>
    public void synpred309_PLSQLALLV1_fragment() {
        EnterRule("", 2278);
        try
        {
            Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_synpred309_PLSQLALLV142660); if (state.failed) return ;

            int alt8 = 2;

            try
            {
                int LA8_0 = input.LA(1);


                // SELECTBLOB and SQL92_RESERVED_SELECT both lead to select_key;
                // SQL92_RESERVED_WITH leads to with_key.
                if ( (LA8_0 == SELECTBLOB || LA8_0 == SQL92_RESERVED_SELECT) )
                {
                    alt8 = 1;
                }
                else if ( (LA8_0 == SQL92_RESERVED_WITH) )
                {
                    alt8 = 2;
                }
                else
                {
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    NoViableAltException nvae_d8s0 =
                        new NoViableAltException("", 2268, 0, input);

                    throw nvae_d8s0;
                }
            }
            finally { }


            switch (alt8) 
            {
                case 1 :
                {
                	PushFollow(Follow._select_key_in_synpred309_PLSQLALLV142663);
                	select_key();
                	PopFollow();

                	if (state.failed) return ;

                }
                break;
                case 2 :
                {
                	PushFollow(Follow._with_key_in_synpred309_PLSQLALLV142667);
                	with_key();
                	PopFollow();

                	if (state.failed) return ;

                }
                break;

            }
        }
        finally 
        {
            LeaveRule("", 2278);
        }
    }

    /// <summary>
    /// Accepts using_key followed by a left parenthesis. synpred322 checks using_key alone, so
    /// USING with no parenthesis after it passes that one but not this.
    /// </summary>
    public void synpred310_PLSQLALLV1_fragment() {
        EnterRule("", 2279);
        try
        {
            PushFollow(Follow._using_key_in_synpred310_PLSQLALLV143112);
            using_key();
            PopFollow();

            if (state.failed) return ;

            Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_synpred310_PLSQLALLV143114); if (state.failed) return ;

        }
        finally 
        {
            LeaveRule("", 2279);
        }
    }

    /// <summary>
    /// Succeeds when group_key matches at the current position.
    /// </summary>
    public void synpred311_PLSQLALLV1_fragment() {
        EnterRule("", 2280);
        try
        {
            PushFollow(Follow._group_key_in_synpred311_PLSQLALLV143525);
            group_key();
            PopFollow();

            if (state.failed) return ;

        }
        finally 
        {
            LeaveRule("", 2280);
        }
    }

    /// <summary>
    /// Accepts a comma followed by group_by_elements; the comma is matched first, so input not
    /// starting with COMMA fails before group_by_elements is entered. synpred314 has the same body.
    /// </summary>
    public void synpred312_PLSQLALLV1_fragment() {
        EnterRule("", 2281);
        try
        {
            Match(input,COMMA,Follow._COMMA_in_synpred312_PLSQLALLV143563); if (state.failed) return ;

            PushFollow(Follow._group_by_elements_in_synpred312_PLSQLALLV143565);
            group_by_elements();
            PopFollow();

            if (state.failed) return ;

        }
        finally 
        {
            LeaveRule("", 2281);
        }
    }

    /// <summary>
    /// Succeeds when having_key matches at the current position.
    /// </summary>
    public void synpred313_PLSQLALLV1_fragment() {
        EnterRule("", 2282);
        try
        {
            PushFollow(Follow._having_key_in_synpred313_PLSQLALLV143621);
            having_key();
            PopFollow();

            if (state.failed) return ;

        }
        finally 
        {
            LeaveRule("", 2282);
        }
    }

    /// <summary>
    /// Same comma-then-group_by_elements test as synpred312, reported under rule 2283.
    /// </summary>
    public void synpred314_PLSQLALLV1_fragment() {
        EnterRule("", 2283);
        try
        {
            Match(input,COMMA,Follow._COMMA_in_synpred314_PLSQLALLV143675); if (state.failed) return ;

            PushFollow(Follow._group_by_elements_in_synpred314_PLSQLALLV143677);
            group_by_elements();
            PopFollow();

            if (state.failed) return ;

        }
        finally 
        {
            LeaveRule("", 2283);
        }
    }

    /// <summary>
    /// Accepts rollup_key or cube_key. Both words arrive as REGULAR_ID tokens, so the choice is
    /// made from the token text rather than the token type.
    /// </summary>
    public void synpred315_PLSQLALLV1_fragment() {
        EnterRule("", 2284);
        try
        {
            int alt11 = 2;

            try
            {
                int LA11_0 = input.LA(1);


                // The outer test needs a REGULAR_ID whose text equals "cube" or "rollup" ignoring
                // case; a REGULAR_ID reading "Rollup" enters, one reading "grouping" goes to the
                // error path below.
                if ( (LA11_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cube") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rollup"))) )
                {
                    int LA11_1 = input.LA(2);


                    // Rollup is tested first: text "ROLLUP" gives alt11 = 1 and text "CUBE" gives
                    // alt11 = 2.
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rollup")) )
                    {
                        alt11 = 1;
                    }
                    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cube")) )
                    {
                        alt11 = 2;
                    }
                    else
                    {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae_d11s1 =
                            new NoViableAltException("", 2269, 1, input);

                        throw nvae_d11s1;
                    }
                }
                else
                {
                    // Any token that is not such a REGULAR_ID fails here, reported as decision
                    // 2269 state 0.
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    NoViableAltException nvae_d11s0 =
                        new NoViableAltException("", 2269, 0, input);

                    throw nvae_d11s0;
                }
            }
            finally { }


            // Case 1 calls rollup_key and case 2 calls cube_key, each inside its own follow-set
            // push and pop.
            switch (alt11) 
            {
                case 1 :
                {
                	PushFollow(Follow._rollup_key_in_synpred315_PLSQLALLV143974);
                	rollup_key();
                	PopFollow();

                	if (state.failed) return ;

                }
                break;
                case 2 :
                {
                	PushFollow(Follow._cube_key_in_synpred315_PLSQLALLV143976);
                	cube_key();
                	PopFollow();

                	if (state.failed) return ;

                }
                break;

            }
        }
        finally 
        {
            LeaveRule("", 2284);
        }
    }

    /// <summary>
    /// Succeeds exactly when the next token is LEFT_PAREN, like synpred299.
    /// </summary>
    public void synpred316_PLSQLALLV1_fragment() {
        EnterRule("", 2285);
        try
        {
            Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_synpred316_PLSQLALLV143999); if (state.failed) return ;

        }
        finally 
        {
            LeaveRule("", 2285);
        }
    }

    /// <summary>
    /// Succeeds when all_key matches at the current position.
    /// </summary>
    public void synpred317_PLSQLALLV1_fragment() {
        EnterRule("", 2286);
        try
        {
            PushFollow(Follow._all_key_in_synpred317_PLSQLALLV144871);
            all_key();
            PopFollow();

            if (state.failed) return ;

        }
        finally 
        {
            LeaveRule("", 2286);
        }
    }

    /// <summary>
    /// Succeeds when select_key matches at the current position.
    /// </summary>
    public void synpred318_PLSQLALLV1_fragment() {
        EnterRule("", 2287);
        try
        {
            PushFollow(Follow._select_key_in_synpred318_PLSQLALLV145448);
            select_key();
            PopFollow();

            if (state.failed) return ;

        }
        finally 
        {
            LeaveRule("", 2287);
        }
    }

    /// <summary>
    /// Succeeds when any_key matches at the current position.
    /// </summary>
    public void synpred319_PLSQLALLV1_fragment() {
        EnterRule("", 2288);
        try
        {
            PushFollow(Follow._any_key_in_synpred319_PLSQLALLV145478);
            any_key();
            PopFollow();

            if (state.failed) return ;

        }
        finally 
        {
            LeaveRule("", 2288);
        }
    }

    /// <summary>
    /// Succeeds exactly when the next token is LEFT_PAREN, like synpred299.
    /// </summary>
    public void synpred320_PLSQLALLV1_fragment() {
        EnterRule("", 2289);
        try
        {
            Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_synpred320_PLSQLALLV145594); if (state.failed) return ;

        }
        finally 
        {
            LeaveRule("", 2289);
        }
    }

    /// <summary>
    /// Succeeds exactly when the next token is LEFT_PAREN, like synpred299.
    /// </summary>
    public void synpred321_PLSQLALLV1_fragment() {
        EnterRule("", 2290);
        try
        {
            Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_synpred321_PLSQLALLV145930); if (state.failed) return ;

        }
        finally 
        {
            LeaveRule("", 2290);
        }
    }

    /// <summary>
    /// Succeeds when using_key matches; see synpred310 for the form that also requires a left
    /// parenthesis.
    /// </summary>
    public void synpred322_PLSQLALLV1_fragment() {
        EnterRule("", 2291);
        try
        {
            PushFollow(Follow._using_key_in_synpred322_PLSQLALLV146246);
            using_key();
            PopFollow();

            if (state.failed) return ;

        }
        finally 
        {
            LeaveRule("", 2291);
        }
    }

    /// <summary>
    /// Succeeds when multiset_type matches at the current position; synpred325 has the same body
    /// under rule 2294.
    /// </summary>
    public void synpred323_PLSQLALLV1_fragment() {
        EnterRule("", 2292);
        try
        {
            PushFollow(Follow._multiset_type_in_synpred323_PLSQLALLV146522);
            multiset_type();
            PopFollow();

            if (state.failed) return ;

        }
        finally 
        {
            LeaveRule("", 2292);
        }
    }

    /// <summary>
    /// Accepts not_key followed by one of two kinds of condition: multiset_type, or one of in_key,
    /// between_key and like_type. The outer decision picks the kind from the first token after NOT,
    /// and a nested decision picks among the three keywords.
    /// </summary>
    public void synpred324_PLSQLALLV1_fragment() {
        EnterRule("", 2293);
        try
        {
            PushFollow(Follow._not_key_in_synpred324_PLSQLALLV146547);
            not_key();
            PopFollow();

            if (state.failed) return ;

            int alt15 = 2;

            try
            {
                int LA15_0 = input.LA(1);


                // MEMBER, SUBMULTISET, MULTISET, LIKE2, LIKE4 and LIKEC arrive as REGULAR_ID and
                // are recognized by case-insensitive text; reserved IN, BETWEEN and LIKE have
                // token types of their own and are handled in the else-if further down.
                if ( (LA15_0 == REGULAR_ID && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "submultiset") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "multiset") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "like2") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "like4") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "likec")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "member"))) )
                {
                    int LA15_1 = input.LA(2);


                    // MEMBER, MULTISET and SUBMULTISET select the multiset_type branch, so NOT
                    // MEMBER gives alt15 = 1.
                    if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "submultiset") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "multiset")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "member")) )
                    {
                        alt15 = 1;
                    }
                    else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "like2") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "like4")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "likec")) )
                    {
                        // LIKE2, LIKE4 and LIKEC select the second branch, where the nested
                        // decision routes them to like_type.
                        alt15 = 2;
                    }
                    else
                    {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae_d15s1 =
                            new NoViableAltException("", 2271, 1, input);

                        throw nvae_d15s1;
                    }
                }
                else if ( (LA15_0 == SQL92_RESERVED_IN || LA15_0 == SQL92_RESERVED_BETWEEN || LA15_0 == SQL92_RESERVED_LIKE) )
                {
                    // Reserved IN, BETWEEN and LIKE also take the second branch; NOT BETWEEN gives
                    // alt15 = 2 and then alt14 = 2.
                    alt15 = 2;
                }
                else
                {
                    // Any other token after NOT fails the fragment, reported as decision 2271
                    // state 0.
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    NoViableAltException nvae_d15s0 =
                        new NoViableAltException("", 2271, 0, input);

                    throw nvae_d15s0;
                }
            }
            finally { }


            switch (alt15) 
            {
                case 1 :
                {
                	PushFollow(Follow._multiset_type_in_synpred324_PLSQLALLV146550);
                	multiset_type();
                	PopFollow();

                	if (state.failed) return ;

                }
                break;
                case 2 :
                {

                    // alt14 starts at 3, but every path of the nested decision sets it or leaves
                    // the method.
                    int alt14 = 3;

                    try
                    {
                        // Nothing is consumed between the outer and nested decisions, so LA(1)
                        // here is the same token that decision 15 examined.
                        int LA14_0 = input.LA(1);


                        if ( (LA14_0 == SQL92_RESERVED_IN) )
                        {
                            alt14 = 1;
                        }
                        else if ( (LA14_0 == SQL92_RESERVED_BETWEEN) )
                        {
                            alt14 = 2;
                        }
                        else if ( (LA14_0 == SQL92_RESERVED_LIKE || (LA14_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "like4") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "like2") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "likec")))) )
                        {
                            // LIKE reaches like_type as the reserved token or as REGULAR_ID text
                            // like2, like4 or likec; NOT LIKEC gives alt15 = 2 and alt14 = 3.
                            alt14 = 3;
                        }
                        else
                        {
                            // Any token that is none of IN, BETWEEN or a LIKE form fails here,
                            // reported as decision 2270.
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d14s0 =
                                new NoViableAltException("", 2270, 0, input);

                            throw nvae_d14s0;
                        }
                    }
                    finally { }


                    // Exactly one of in_key, between_key or like_type runs, each between
                    // PushFollow and PopFollow.
                    switch (alt14) 
                    {
                        case 1 :
                        {
                        	PushFollow(Follow._in_key_in_synpred324_PLSQLALLV146555);
                        	in_key();
                        	PopFollow();

                        	if (state.failed) return ;

                        }
                        break;
                        case 2 :
                        {
                        	PushFollow(Follow._between_key_in_synpred324_PLSQLALLV146558);
                        	between_key();
                        	PopFollow();

                        	if (state.failed) return ;

                        }
                        break;
                        case 3 :
                        {
                        	PushFollow(Follow._like_type_in_synpred324_PLSQLALLV146561);
                        	like_type();
                        	PopFollow();

                        	if (state.failed) return ;

                        }
                        break;

                    }

                }
                break;

            }
        }
        finally 
        {
            LeaveRule("", 2293);
        }
    }

    /// <summary>
    /// Succeeds when multiset_type matches; same body as synpred323 under a different rule number.
    /// </summary>
    public void synpred325_PLSQLALLV1_fragment() {
        EnterRule("", 2294);
        try
        {
            PushFollow(Follow._multiset_type_in_synpred325_PLSQLALLV146572);
            multiset_type();
            PopFollow();

            if (state.failed) return ;

        }
        finally 
        {
            LeaveRule("", 2294);
        }
    }

    /// <summary>
    /// Succeeds exactly when the next token is EQUALS_OP.
    /// </summary>
    public void synpred326_PLSQLALLV1_fragment() {
        EnterRule("", 2295);
        try
        {
            Match(input,EQUALS_OP,Follow._EQUALS_OP_in_synpred326_PLSQLALLV146699); if (state.failed) return ;

        }
        finally 
        {
            LeaveRule("", 2295);
        }
    }

    /// <summary>
    /// Succeeds when multiply_expression_tail matches at the current position.
    /// </summary>
    public void synpred327_PLSQLALLV1_fragment() {
        EnterRule("", 2296);
        try
        {
            PushFollow(Follow._multiply_expression_tail_in_synpred327_PLSQLALLV147022);
            multiply_expression_tail();
            PopFollow();

            if (state.failed) return ;

        }
        finally 
        {
            LeaveRule("", 2296);
        }
    }

    /// <summary>
    /// Accepts at_key followed by local_key; input AT LOCAL passes.
    /// </summary>
    public void synpred328_PLSQLALLV1_fragment() {
        EnterRule("", 2297);
        try
        {
            PushFollow(Follow._at_key_in_synpred328_PLSQLALLV147044);
            at_key();
            PopFollow();

            if (state.failed) return ;

            PushFollow(Follow._local_key_in_synpred328_PLSQLALLV147046);
            local_key();
            PopFollow();

            if (state.failed) return ;

        }
        finally 
        {
            LeaveRule("", 2297);
        }
    }

    /// <summary>
    /// Accepts at_key, time_key and zone_key in that order; AT TIME ZONE passes, while AT LOCAL
    /// passes only synpred328.
    /// </summary>
    public void synpred329_PLSQLALLV1_fragment() {
        EnterRule("", 2298);
        try
        {
            PushFollow(Follow._at_key_in_synpred329_PLSQLALLV147057);
            at_key();
            PopFollow();

            if (state.failed) return ;

            PushFollow(Follow._time_key_in_synpred329_PLSQLALLV147059);
            time_key();
            PopFollow();

            if (state.failed) return ;

            PushFollow(Follow._zone_key_in_synpred329_PLSQLALLV147061);
            zone_key();
            PopFollow();

            if (state.failed) return ;

        }
        finally 
        {
            LeaveRule("", 2298);
        }
    }

    /// <summary>
    /// Accepts cursor_key, a left parenthesis, and then select_key or with_key: the same
    /// query-start test as synpred297 with a leading cursor keyword.
    /// </summary>
    public void synpred330_PLSQLALLV1_fragment() {
        EnterRule("", 2299);
        try
        {
            PushFollow(Follow._cursor_key_in_synpred330_PLSQLALLV147141);
            cursor_key();
            PopFollow();

            if (state.failed) return ;

            // The parenthesis is checked only after cursor_key has matched; a failure at either
            // step returns before the lookahead decision.
            Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_synpred330_PLSQLALLV147143); if (state.failed) return ;

            int alt17 = 2;

            try
            {
                int LA17_0 = input.LA(1);


                if ( (LA17_0 == SELECTBLOB || LA17_0 == SQL92_RESERVED_SELECT) )
                {
                    alt17 = 1;
                }
                else if ( (LA17_0 == SQL92_RESERVED_WITH) )
                {
                    alt17 = 2;
                }
                else
                {
                    // A token after "CURSOR (" that starts neither query form fails here, reported
                    // as decision 2272.
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    NoViableAltException nvae_d17s0 =
                        new NoViableAltException("", 2272, 0, input);

                    throw nvae_d17s0;
                }
            }
            finally { }


            // The chosen keyword rule runs inside its own follow-set push and pop, ending the
            // fragment's matching.
            switch (alt17) 
            {
                case 1 :
                {
                	PushFollow(Follow._select_key_in_synpred330_PLSQLALLV147146);
                	select_key();
                	PopFollow();

                	if (state.failed) return ;

                }
                break;
                case 2 :
                {
                	PushFollow(Follow._with_key_in_synpred330_PLSQLALLV147148);
                	with_key();
                	PopFollow();

                	if (state.failed) return ;

                }
                break;

            }
        }
        finally 
        {
            LeaveRule("", 2299);
        }
    }
}
}
