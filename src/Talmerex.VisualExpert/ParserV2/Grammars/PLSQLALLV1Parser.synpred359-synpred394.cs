/*
 * Holds lookahead fragments for a PL/SQL parser built on the Antlr.Runtime library. Each method
 * tries to match a short stretch of tokens so that another rule can pick an alternative before
 * committing to it. Every fragment wraps its work in EnterRule and a finally block that calls
 * LeaveRule. It calls sub-rules between PushFollow and a decrement of state._fsp, and returns at
 * once when state.failed is set. The general-element fragment calls three smaller fragments
 * through EvaluatePredicate to choose its optional prefix and suffix. Two fragments read the
 * shared case_statement_stack, which an enclosing case rule must already have filled.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using Talmerex.VisualExpert.ParserV2;
using System.Collections.Generic;
using System;

using System;
using System.Collections.Generic;
using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;

using Talmerex.VisualExpert.ParserV2;


namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	public partial class PLSQLALLV1Parser : BaseParser
	{
		/// <summary>
		/// Token type values compared against lookahead results. SQL92_RESERVED_CASE is one of the
		/// allowed fifth tokens in the systimestamp prefix test, and SQL92_RESERVED_WITH selects
		/// the WITH branch after MULTISET and a left parenthesis.
		/// </summary>
		public const int SQL92_RESERVED_CASE=144;
		public const int SQL92_RESERVED_EXISTS=160;
		public const int SQL92_RESERVED_WITH=204;

        /// <summary>
        /// Stack of scopes for nested case constructs. The predicates read only the top entry
        /// through Peek, so the innermost enclosing case decides, and an entry must already be
        /// pushed before fragment 360 or 362 runs.
        /// </summary>
        protected readonly Antlr.Runtime.Misc.ListStack<PLSQLALLV1Parser.case_statement_scope> case_statement_stack = new Antlr.Runtime.Misc.ListStack<PLSQLALLV1Parser.case_statement_scope>();

        /// <summary>
        /// Matches an optional leading label followed by CASE and then WHEN. A caller can use it to
        /// confirm that this form starts at the current position before committing to it.
        /// </summary>
        public void synpred359_PLSQLALLV1_fragment()
        {
            Antlr.Runtime.ParserRuleReturnScope<IToken> label_name3388 = null;

            EnterRule("", 2328);
            try
            {

                // alt6 starts at 2, meaning no label. It becomes 1 only when the first token is
                // one of the identifier-like types a label may start with. Any other first token
                // skips the label instead of failing, and the CASE check below then decides.
                int alt6 = 2;
                try
                {
                    int LA6_1 = input.LA(1);

                    if (((LA6_1 == DELIMITED_ID || (LA6_1 >= SQL92_RESERVED_CURRENT && LA6_1 <= SQL92_RESERVED_CURSOR) || LA6_1 == SQL92_RESERVED_DELETE || (LA6_1 >= SQL92_RESERVED_EXCEPTION && LA6_1 <= SQL92_RESERVED_FETCH) || LA6_1 == SQL92_RESERVED_PRIOR || LA6_1 == SQL92_RESERVED_TRUE || (LA6_1 >= PLSQL_NON_RESERVED_PIVOT && LA6_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA6_1 == PLSQL_RESERVED_LOCK || LA6_1 == REGULAR_ID)))
                    {
                        alt6 = 1;
                    }
                }
                finally
                {
                }
                switch (alt6)
                {
                    case 1:
                        {
                            // PushFollow saves the follow set used for error recovery, and
                            // state._fsp-- pops it after the call returns, so each push is paired
                            // with exactly one decrement before the failure check.
                            PushFollow(Follow._label_name_in_synpred359_PLSQLALLV150407);
                            label_name3388 = label_name();
                            state._fsp--;
                            // A failed sub-match leaves state.failed set and returns immediately;
                            // the finally block still runs LeaveRule, so rule entry and exit stay
                            // balanced.
                            if (state.failed) return;
                            // The label link is recorded only when backtracking is zero, so a
                            // speculative match leaves no link that would have to be undone.
                            if (state.backtracking == 0)
                            {
                                CreateLabelNameLink(label_name3388);
                            }

                        }
                        break;

                }

                {
                    // After the optional label, CASE and WHEN must follow in that order. A CASE
                    // followed by any other token fails the whole fragment.
                    PushFollow(Follow._case_key_in_synpred359_PLSQLALLV150422);
                    case_key();
                    state._fsp--;
                    if (state.failed) return;
                    PushFollow(Follow._when_key_in_synpred359_PLSQLALLV150424);
                    when_key();
                    state._fsp--;
                    if (state.failed) return;
                }
            }
            finally
            {
                LeaveRule("", 2328);
            }
        }

        /// <summary>
        /// Succeeds only when the innermost case scope is flagged as a statement and a label
        /// follows. The flag is checked before any token is matched, so in expression context no
        /// token is examined.
        /// </summary>
        public void synpred360_PLSQLALLV1_fragment()
        {
            EnterRule("", 2329);
            try
            {

                // Peek reads the top scope without popping it, so the stack is unchanged for the
                // rule that owns it.
                if (!(case_statement_stack.Peek().isStatement))
                {
                    // Under backtracking, the failure is reported through state.failed so the
                    // caller can try another alternative. With backtracking at zero, the same
                    // condition throws FailedPredicateException carrying the predicate text.
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return;
                    }
                    throw new Antlr.Runtime.FailedPredicateException(input, "synpred360_PLSQLALLV1", "$case_statement::isStatement");
                }
                PushFollow(Follow._label_name_in_synpred360_PLSQLALLV150587);
                label_name();
                state._fsp--;
                if (state.failed) return;

            }
            finally
            {
                LeaveRule("", 2329);
            }
        }
        /// <summary>
        /// Tests whether a complete statement can be parsed at the current position. Only success
        /// or failure matters to the caller.
        /// </summary>
        public void synpred361_PLSQLALLV1_fragment()
        {
            EnterRule("", 2330);
            try
            {

                PushFollow(Follow._statement_in_synpred361_PLSQLALLV150677);
                statement();
                state._fsp--;
                if (state.failed) return;

            }
            finally
            {
                LeaveRule("", 2330);
            }
        }
        /// <summary>
        /// Same check as fragment 360: the innermost case scope must be a statement and a label
        /// must follow. It differs only in its follow set and rule index.
        /// </summary>
        public void synpred362_PLSQLALLV1_fragment()
        {
            EnterRule("", 2331);
            try
            {

                // The flag is read from the top scope only; an outer case scope with a different
                // flag has no effect here.
                if (!(case_statement_stack.Peek().isStatement))
                {
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return;
                    }
                    throw new Antlr.Runtime.FailedPredicateException(input, "synpred362_PLSQLALLV1", "$case_statement::isStatement");
                }
                PushFollow(Follow._label_name_in_synpred362_PLSQLALLV150837);
                label_name();
                state._fsp--;
                if (state.failed) return;

            }
            finally
            {
                LeaveRule("", 2331);
            }
        }
        /// <summary>
        /// Same statement test as fragment 361, bound to its own follow set and rule index so that
        /// each decision point has a separate predicate.
        /// </summary>
        public void synpred363_PLSQLALLV1_fragment()
        {
            EnterRule("", 2332);
            try
            {

                PushFollow(Follow._statement_in_synpred363_PLSQLALLV150926);
                statement();
                state._fsp--;
                if (state.failed) return;

            }
            finally
            {
                LeaveRule("", 2332);
            }
        }
        /// <summary>
        /// Another statement test identical in shape to fragments 361 and 363, differing only in
        /// follow set and rule index.
        /// </summary>
        public void synpred364_PLSQLALLV1_fragment()
        {
            EnterRule("", 2333);
            try
            {

                PushFollow(Follow._statement_in_synpred364_PLSQLALLV151021);
                statement();
                state._fsp--;
                if (state.failed) return;

            }
            finally
            {
                LeaveRule("", 2333);
            }
        }
        /// <summary>
        /// Tests for a table element immediately followed by an outer join sign. Both are required
        /// in that order, so a table element alone fails.
        /// </summary>
        public void synpred365_PLSQLALLV1_fragment()
        {
            EnterRule("", 2334);
            try
            {

                PushFollow(Follow._table_element_in_synpred365_PLSQLALLV151103);
                table_element();
                state._fsp--;
                if (state.failed) return;
                PushFollow(Follow._outer_join_sign_in_synpred365_PLSQLALLV151105);
                outer_join_sign();
                state._fsp--;
                if (state.failed) return;

            }
            finally
            {
                LeaveRule("", 2334);
            }
        }

        /// <summary>
        /// Tests whether a constant starts here. The rule's return structure is kept only in a
        /// local for the length of the call.
        /// </summary>
        public void synpred367_PLSQLALLV1_fragment()
        {
            PLSQLALLV1Parser.constant_return constant3812 = default(PLSQLALLV1Parser.constant_return);


            EnterRule("", 2336);
            try
            {

                PushFollow(Follow._constant_in_synpred367_PLSQLALLV151151);
                constant3812 = constant();
                state._fsp--;
                if (state.failed) return;

            }
            finally
            {
                LeaveRule("", 2336);
            }
        }

        /// <summary>
        /// Tests for the three-keyword prefix SYSTIMESTAMP AT TIME. Fragment 371 uses it as the
        /// gate for its optional prefix, and then also requires ZONE when it actually matches.
        /// </summary>
        public void synpred368_PLSQLALLV1_fragment()
        {
            EnterRule("", 2337);
            try
            {

                PushFollow(Follow._systimestamp_key_in_synpred368_PLSQLALLV151173);
                systimestamp_key();
                state._fsp--;
                if (state.failed) return;
                PushFollow(Follow._at_key_in_synpred368_PLSQLALLV151175);
                at_key();
                state._fsp--;
                if (state.failed) return;
                PushFollow(Follow._time_key_in_synpred368_PLSQLALLV151177);
                time_key();
                state._fsp--;
                if (state.failed) return;

            }
            finally
            {
                LeaveRule("", 2337);
            }
        }
        /// <summary>
        /// Tests for an at_timezone_quoted construct. Fragment 371 evaluates it when the next
        /// token's text is at.
        /// </summary>
        public void synpred369_PLSQLALLV1_fragment()
        {
            EnterRule("", 2338);
            try
            {

                PushFollow(Follow._at_timezone_quoted_in_synpred369_PLSQLALLV151216);
                at_timezone_quoted();
                state._fsp--;
                if (state.failed) return;

            }
            finally
            {
                LeaveRule("", 2338);
            }
        }
        /// <summary>
        /// Tests for OVER followed by a left parenthesis. Fragment 371 uses it to decide that an
        /// over clause follows the general element part.
        /// </summary>
        public void synpred370_PLSQLALLV1_fragment()
        {
            EnterRule("", 2339);
            try
            {

                PushFollow(Follow._over_key_in_synpred370_PLSQLALLV151228);
                over_key();
                state._fsp--;
                if (state.failed) return;
                Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_synpred370_PLSQLALLV151230);
                if (state.failed) return;

            }
            finally
            {
                LeaveRule("", 2339);
            }
        }

        /// <summary>
        /// Matches an optional SYSTIMESTAMP AT TIME ZONE prefix, then a required general element
        /// part, then at most one of an at-timezone suffix or an over clause. Each optional piece
        /// is chosen by combining token tests with a speculative call to a smaller fragment.
        /// </summary>
        public void synpred371_PLSQLALLV1_fragment()
        {
            PLSQLALLV1Parser.general_element_part_return general_element_part3813 = default(PLSQLALLV1Parser.general_element_part_return);

            PLSQLALLV1Parser.over_clause_return over_clause3814 = default(PLSQLALLV1Parser.over_clause_return);


            EnterRule("", 2340);
            try
            {

                // alt8 = 2 means no prefix. Choosing 1 requires LA(1) through LA(4) all to be
                // REGULAR_ID, a fifth token from one of the listed groups, the first token's text
                // to equal systimestamp ignoring case, and fragment 368 to succeed. Example:
                // systimestamp at time zone x, with all five as REGULAR_ID, passes the nested
                // checks, the text matches, and fragment 368 matches the first three words, so
                // alt8 becomes 1.
                int alt8 = 2;
                try
                {
                    int LA8_1 = input.LA(1);

                    if ((LA8_1 == REGULAR_ID))
                    {
                        int LA8_2 = input.LA(2);

                        if ((LA8_2 == REGULAR_ID))
                        {
                            int LA8_3 = input.LA(3);

                            if ((LA8_3 == REGULAR_ID))
                            {
                                int LA8_4 = input.LA(4);

                                if ((LA8_4 == REGULAR_ID))
                                {
                                    int LA8_5 = input.LA(5);

                                    // The && operands run left to right, so the token type and
                                    // text tests short-circuit before EvaluatePredicate runs the
                                    // speculative parse of fragment 368. The branches differ only
                                    // in which type the fifth token may have.
                                    if ((LA8_5 == INTRODUCER) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "systimestamp"))) && ((EvaluatePredicate(synpred368_PLSQLALLV1_fragment))))
                                    {
                                        alt8 = 1;
                                    }
                                    else if ((LA8_5 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "systimestamp"))) && ((EvaluatePredicate(synpred368_PLSQLALLV1_fragment))))
                                    {
                                        alt8 = 1;
                                    }
                                    else if ((LA8_5 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "systimestamp"))) && ((EvaluatePredicate(synpred368_PLSQLALLV1_fragment))))
                                    {
                                        alt8 = 1;
                                    }
                                    else if ((LA8_5 == SQL92_RESERVED_CASE || (LA8_5 >= SQL92_RESERVED_CURRENT && LA8_5 <= SQL92_RESERVED_CURSOR) || LA8_5 == SQL92_RESERVED_DELETE || (LA8_5 >= 158 && LA8_5 <= SQL92_RESERVED_FETCH) || (LA8_5 >= SQL92_RESERVED_PRIOR && LA8_5 <= 184) || LA8_5 == SQL92_RESERVED_SUBTYPE || LA8_5 == 79) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "systimestamp"))) && ((EvaluatePredicate(synpred368_PLSQLALLV1_fragment))))
                                    {
                                        alt8 = 1;
                                    }
                                    else if ((LA8_5 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "systimestamp"))) && ((EvaluatePredicate(synpred368_PLSQLALLV1_fragment))))
                                    {
                                        alt8 = 1;
                                    }
                                    else if ((LA8_5 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "systimestamp"))) && ((EvaluatePredicate(synpred368_PLSQLALLV1_fragment))))
                                    {
                                        alt8 = 1;
                                    }
                                    else if ((LA8_5 == PLSQL_NON_RESERVED_PIVOT || LA8_5 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "systimestamp"))) && ((EvaluatePredicate(synpred368_PLSQLALLV1_fragment))))
                                    {
                                        alt8 = 1;
                                    }
                                }
                            }
                        }
                    }
                }
                finally
                {
                }
                switch (alt8)
                {
                    case 1:
                        {
                            // Once alternative 1 is chosen, all four keywords must match. A
                            // failure here returns with state.failed set instead of falling back
                            // to the no-prefix path.
                            PushFollow(Follow._systimestamp_key_in_synpred371_PLSQLALLV151180);
                            systimestamp_key();
                            state._fsp--;
                            if (state.failed) return;
                            PushFollow(Follow._at_key_in_synpred371_PLSQLALLV151182);
                            at_key();
                            state._fsp--;
                            if (state.failed) return;
                            PushFollow(Follow._time_key_in_synpred371_PLSQLALLV151184);
                            time_key();
                            state._fsp--;
                            if (state.failed) return;
                            PushFollow(Follow._zone_key_in_synpred371_PLSQLALLV151186);
                            zone_key();
                            state._fsp--;
                            if (state.failed) return;

                        }
                        break;

                }

                // The general element part is required whether or not the prefix matched.
                PushFollow(Follow._general_element_part_in_synpred371_PLSQLALLV151199);
                general_element_part3813 = general_element_part();
                state._fsp--;
                if (state.failed) return;
                // alt9 = 3 means no suffix. Both suffixes need LA(1) to be REGULAR_ID. A
                // REGULAR_ID second token picks at_timezone_quoted when fragment 369 succeeds and
                // the first token reads at. A LEFT_PAREN second token picks over_clause when
                // fragment 370 succeeds and the first token reads over. Here the speculative call
                // runs before the text comparison.
                int alt9 = 3;
                try
                {
                    int LA9_1 = input.LA(1);

                    if ((LA9_1 == REGULAR_ID))
                    {
                        int LA9_2 = input.LA(2);

                        if ((LA9_2 == REGULAR_ID) && ((EvaluatePredicate(synpred369_PLSQLALLV1_fragment))) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "at"))))
                        {
                            alt9 = 1;
                        }
                        else if ((LA9_2 == LEFT_PAREN) && ((EvaluatePredicate(synpred370_PLSQLALLV1_fragment))) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "over"))))
                        {
                            alt9 = 2;
                        }
                    }
                }
                finally
                {
                }
                // Example: for x over (, LA(1) is REGULAR_ID with text over and LA(2) is
                // LEFT_PAREN, and fragment 370 matches both tokens, so alt9 is 2 and the over
                // clause is parsed. Any other pair leaves alt9 at 3 and the fragment ends after
                // the general element part.
                switch (alt9)
                {
                    case 1:
                        {
                            PushFollow(Follow._at_timezone_quoted_in_synpred371_PLSQLALLV151220);
                            at_timezone_quoted();
                            state._fsp--;
                            if (state.failed) return;

                        }
                        break;
                    case 2:
                        {
                            PushFollow(Follow._over_clause_in_synpred371_PLSQLALLV151237);
                            over_clause3814 = over_clause();
                            state._fsp--;
                            if (state.failed) return;

                        }
                        break;

                }

            }
            finally
            {
                LeaveRule("", 2340);
            }
        }
        // $ANTLR end synpred371_PLSQLALLV1

        // $ANTLR start synpred372_PLSQLALLV1
        public void synpred372_PLSQLALLV1_fragment()
        {
            EnterRule("", 2341);
            try
            {

                // Requires a left parenthesis and then the IsNotSelectAndWith check. The check
                // runs only after the parenthesis has been matched, so the input is positioned
                // past it at that point.
                Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_synpred372_PLSQLALLV151251);
                if (state.failed) return;
                // Same failure handling as the case predicates: state.failed under backtracking,
                // FailedPredicateException otherwise.
                if (!(IsNotSelectAndWith()))
                {
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return;
                    }
                    throw new Antlr.Runtime.FailedPredicateException(input, "synpred372_PLSQLALLV1", "IsNotSelectAndWith()");
                }

            }
            finally
            {
                LeaveRule("", 2341);
            }
        }
        /// <summary>
        /// Tests for the AS keyword alone at the current position.
        /// </summary>
        public void synpred373_PLSQLALLV1_fragment()
        {
            EnterRule("", 2342);
            try
            {

                PushFollow(Follow._as_key_in_synpred373_PLSQLALLV151305);
                as_key();
                state._fsp--;
                if (state.failed) return;

            }
            finally
            {
                LeaveRule("", 2342);
            }
        }

        /// <summary>
        /// Tests for a parenthesised select statement: a left parenthesis, a full select_statement
        /// and a right parenthesis, all required in order.
        /// </summary>
        public void synpred374_PLSQLALLV1_fragment()
        {
            PLSQLALLV1Parser.select_statement_return select_statement3816 = default(PLSQLALLV1Parser.select_statement_return);


            EnterRule("", 2343);
            try
            {

                Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_synpred374_PLSQLALLV151336);
                if (state.failed) return;
                PushFollow(Follow._select_statement_in_synpred374_PLSQLALLV151342);
                select_statement3816 = select_statement();
                state._fsp--;
                if (state.failed) return;
                Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_synpred374_PLSQLALLV151345);
                if (state.failed) return;

            }
            finally
            {
                LeaveRule("", 2343);
            }
        }

        /// <summary>
        /// Tests for MULTISET and a left parenthesis followed by the first keyword of a subquery.
        /// </summary>
        public void synpred375_PLSQLALLV1_fragment()
        {
            EnterRule("", 2344);
            try
            {

                PushFollow(Follow._multiset_key_in_synpred375_PLSQLALLV151912);
                multiset_key();
                state._fsp--;
                if (state.failed) return;
                Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_synpred375_PLSQLALLV151914);
                if (state.failed) return;
                // The token after the parenthesis must be SELECT or SELECTBLOB (alternative 1) or
                // WITH (alternative 2). Any other token fails: through state.failed under
                // backtracking, or by throwing NoViableAltException when backtracking is zero.
                int alt11 = 2;
                try
                {
                    int LA11_1 = input.LA(1);

                    if ((LA11_1 == SQL92_RESERVED_SELECT || LA11_1 == SELECTBLOB))
                    {
                        alt11 = 1;
                    }
                    else if ((LA11_1 == SQL92_RESERVED_WITH))
                    {
                        alt11 = 2;
                    }
                    else
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return;
                        }
                        NoViableAltException nvae_d11s1 =
                            new NoViableAltException("", 2284, 0, input);

                        throw nvae_d11s1;
                    }
                }
                finally
                {
                }
                switch (alt11)
                {
                    case 1:
                        {
                            PushFollow(Follow._select_key_in_synpred375_PLSQLALLV151917);
                            select_key();
                            state._fsp--;
                            if (state.failed) return;

                        }
                        break;
                    case 2:
                        {
                            PushFollow(Follow._with_key_in_synpred375_PLSQLALLV151919);
                            with_key();
                            state._fsp--;
                            if (state.failed) return;

                        }
                        break;

                }

            }
            finally
            {
                LeaveRule("", 2344);
            }
        }

        /// <summary>
        /// Tests for an at_timezone_quoted construct at the current position, in the same way as
        /// fragment 369 but with its own follow set and rule index.
        /// </summary>
        public void synpred376_PLSQLALLV1_fragment()
        {
            EnterRule("", 2345);
            try
            {

                PushFollow(Follow._at_timezone_quoted_in_synpred376_PLSQLALLV152104);
                at_timezone_quoted();
                state._fsp--;
                if (state.failed) return;

            }
            finally
            {
                LeaveRule("", 2345);
            }
        }


        /// <summary>
        /// Tests for FROM followed by an argument.
        /// </summary>
        public void synpred377_PLSQLALLV1_fragment()
        {
            EnterRule("", 2346);
            try
            {

                PushFollow(Follow._from_key_in_synpred377_PLSQLALLV153165);
                from_key();
                state._fsp--;
                if (state.failed) return;
                PushFollow(Follow._argument_in_synpred377_PLSQLALLV153167);
                argument();
                state._fsp--;
                if (state.failed) return;

            }
            finally
            {
                LeaveRule("", 2346);
            }
        }

        /// <summary>
        /// Tests for an argument followed by FROM, the reverse order of fragment 377. Together the
        /// two show on which side of the argument FROM appears.
        /// </summary>
        public void synpred378_PLSQLALLV1_fragment()
        {
            EnterRule("", 2347);
            try
            {

                PushFollow(Follow._argument_in_synpred378_PLSQLALLV153197);
                argument();
                state._fsp--;
                if (state.failed) return;
                PushFollow(Follow._from_key_in_synpred378_PLSQLALLV153199);
                from_key();
                state._fsp--;
                if (state.failed) return;

            }
            finally
            {
                LeaveRule("", 2347);
            }
        }

        /// <summary>
        /// Tests for a JSON value returning clause at the current position.
        /// </summary>
        public void synpred379_PLSQLALLV1_fragment()
        {
            EnterRule("", 2348);
            try
            {

                PushFollow(Follow._json_value_returning_clause_in_synpred379_PLSQLALLV155147);
                json_value_returning_clause();
                state._fsp--;
                if (state.failed) return;

            }
            finally
            {
                LeaveRule("", 2348);
            }
        }

        /// <summary>
        /// Same test as fragment 379, bound to a different follow set and rule index.
        /// </summary>
        public void synpred380_PLSQLALLV1_fragment()
        {
            EnterRule("", 2349);
            try
            {

                PushFollow(Follow._json_value_returning_clause_in_synpred380_PLSQLALLV155177);
                json_value_returning_clause();
                state._fsp--;
                if (state.failed) return;

            }
            finally
            {
                LeaveRule("", 2349);
            }
        }

        /// <summary>
        /// Tests for the json_query keyword rule only. Fragments 381 to 385 each check one
        /// keyword-style rule.
        /// </summary>
        public void synpred381_PLSQLALLV1_fragment()
        {
            EnterRule("", 2350);
            try
            {

                PushFollow(Follow._json_query_key_in_synpred381_PLSQLALLV155209);
                json_query_key();
                state._fsp--;
                if (state.failed) return;

            }
            finally
            {
                LeaveRule("", 2350);
            }
        }


        /// <summary>
        /// Tests for the json_mergepatch keyword rule.
        /// </summary>
        public void synpred382_PLSQLALLV1_fragment()
        {
            EnterRule("", 2351);
            try
            {

                PushFollow(Follow._json_mergepatch_key_in_synpred382_PLSQLALLV155237);
                json_mergepatch_key();
                state._fsp--;
                if (state.failed) return;

            }
            finally
            {
                LeaveRule("", 2351);
            }
        }

        /// <summary>
        /// Tests for the json_arrayagg keyword rule.
        /// </summary>
        public void synpred383_PLSQLALLV1_fragment()
        {
            EnterRule("", 2352);
            try
            {

                PushFollow(Follow._json_arrayagg_key_in_synpred383_PLSQLALLV155260);
                json_arrayagg_key();
                state._fsp--;
                if (state.failed) return;

            }
            finally
            {
                LeaveRule("", 2352);
            }
        }

        /// <summary>
        /// Tests whether any of the to_function_keys alternatives starts here.
        /// </summary>
        public void synpred384_PLSQLALLV1_fragment()
        {
            EnterRule("", 2353);
            try
            {

                PushFollow(Follow._to_function_keys_in_synpred384_PLSQLALLV155294);
                to_function_keys();
                state._fsp--;
                if (state.failed) return;

            }
            finally
            {
                LeaveRule("", 2353);
            }
        }

        /// <summary>
        /// Tests for the json_object keyword rule.
        /// </summary>
        public void synpred385_PLSQLALLV1_fragment()
        {
            EnterRule("", 2354);
            try
            {

                PushFollow(Follow._json_object_key_in_synpred385_PLSQLALLV155312);
                json_object_key();
                state._fsp--;
                if (state.failed) return;

            }
            finally
            {
                LeaveRule("", 2354);
            }
        }


        /// <summary>
        /// Tests for a complete json_array_clause rather than a keyword alone, so success means the
        /// whole clause parsed.
        /// </summary>
        public void synpred386_PLSQLALLV1_fragment()
        {
            EnterRule("", 2355);
            try
            {

                PushFollow(Follow._json_array_clause_in_synpred386_PLSQLALLV155331);
                json_array_clause();
                state._fsp--;
                if (state.failed) return;

            }
            finally
            {
                LeaveRule("", 2355);
            }
        }

        /// <summary>
        /// Tests for a JSON query returning clause at the current position.
        /// </summary>
        public void synpred387_PLSQLALLV1_fragment()
        {
            EnterRule("", 2356);
            try
            {

                PushFollow(Follow._json_query_returning_clause_in_synpred387_PLSQLALLV155658);
                json_query_returning_clause();
                state._fsp--;
                if (state.failed) return;

            }
            finally
            {
                LeaveRule("", 2356);
            }
        }

        /// <summary>
        /// Same test as fragment 387, with its own follow set and rule index.
        /// </summary>
        public void synpred388_PLSQLALLV1_fragment()
        {
            EnterRule("", 2357);
            try
            {

                PushFollow(Follow._json_query_returning_clause_in_synpred388_PLSQLALLV155683);
                json_query_returning_clause();
                state._fsp--;
                if (state.failed) return;

            }
            finally
            {
                LeaveRule("", 2357);
            }
        }

        /// <summary>
        /// Tests for an on_error_or_empty_clause at the current position.
        /// </summary>
        public void synpred389_PLSQLALLV1_fragment()
        {
            EnterRule("", 2358);
            try
            {

                PushFollow(Follow._on_error_or_empty_clause_in_synpred389_PLSQLALLV155923);
                on_error_or_empty_clause();
                state._fsp--;
                if (state.failed) return;

            }
            finally
            {
                LeaveRule("", 2358);
            }
        }

        /// <summary>
        /// Tests for a json_value_on_mismatch_clause at the current position.
        /// </summary>
        public void synpred390_PLSQLALLV1_fragment()
        {
            EnterRule("", 2359);
            try
            {

                PushFollow(Follow._json_value_on_mismatch_clause_in_synpred390_PLSQLALLV155934);
                json_value_on_mismatch_clause();
                state._fsp--;
                if (state.failed) return;

            }
            finally
            {
                LeaveRule("", 2359);
            }
        }

        /// <summary>
        /// Same on_error_or_empty_clause test as fragment 389, bound to a different follow set and
        /// rule index.
        /// </summary>
        public void synpred391_PLSQLALLV1_fragment()
        {
            EnterRule("", 2360);
            try
            {

                PushFollow(Follow._on_error_or_empty_clause_in_synpred391_PLSQLALLV155958);
                on_error_or_empty_clause();
                state._fsp--;
                if (state.failed) return;

            }
            finally
            {
                LeaveRule("", 2360);
            }
        }


        /// <summary>
        /// Tests only whether the next token is a comma; nothing after it is examined.
        /// </summary>
        public void synpred392_PLSQLALLV1_fragment()
        {
            EnterRule("", 2361);
            try
            {

                Match(input, COMMA, Follow._COMMA_in_synpred392_PLSQLALLV156284);
                if (state.failed) return;

            }
            finally
            {
                LeaveRule("", 2361);
            }
        }

        /// <summary>
        /// Tests whether a column alias starts at the current position.
        /// </summary>
        public void synpred393_PLSQLALLV1_fragment()
        {
            EnterRule("", 2362);
            try
            {

                PushFollow(Follow._column_alias_in_synpred393_PLSQLALLV156375);
                column_alias();
                state._fsp--;
                if (state.failed) return;

            }
            finally
            {
                LeaveRule("", 2362);
            }
        }

        /// <summary>
        /// Tests for a table or view name, a period, and then token type 8. All three are required
        /// in order, so a name followed by a period and any other token fails.
        /// </summary>
        public void synpred394_PLSQLALLV1_fragment()
        {
            EnterRule("", 2363);
            try
            {

                PushFollow(Follow._tableview_name_in_synpred394_PLSQLALLV156423);
                tableview_name();
                state._fsp--;
                if (state.failed) return;
                Match(input, PERIOD, Follow._PERIOD_in_synpred394_PLSQLALLV156425);
                if (state.failed) return;
                Match(input, 8, Follow._ASTERISK_in_synpred394_PLSQLALLV156427);
                if (state.failed) return;

            }
            finally
            {
                LeaveRule("", 2363);
            }
        }
	}
}
