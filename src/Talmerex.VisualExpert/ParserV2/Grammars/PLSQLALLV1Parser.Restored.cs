// Restored piece of the generated PL/SQL parser: the entry rule start(), the rules that other rules
// call and that were not shipped (besides the *_key rules of PLSQLALLV1Parser.Keywords.Restored.cs),
// and the rule stack the prediction by trial of its DFA decisions rests on.
// Each rule is written from its callers and the rules it calls: the alternatives the generated code
// and its synpred fragments name (for unary_expression synpred351..358), the first tokens the
// callers test before calling it, and the orphan rules it is the only caller of.
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class PLSQLALLV1Parser
    {
        #region rule stack for the prediction by trial

        /// <summary>
        /// Created only on first use through TrialPredictor, so a parse whose rules never need a
        /// trial prediction does not build one.
        /// </summary>
        private ParserTrialPredictor trialPredictor;

        /// <summary>For each active rule, whether it put a frame on the trial predictor.</summary>
        private readonly List<bool> trialFrames = new List<bool>();

        /// <summary>
        /// Lazy accessor that every trial-related member goes through, so the predictor exists
        /// before its first Enter, Leave or Predict call.
        /// </summary>
        private ParserTrialPredictor TrialPredictor
        {
            get
            {
                if (this.trialPredictor == null)
                {
                    // The predictor gets InvokeRuleForTrial to run a rule again by its key, and a
                    // delegate that reads this.state at each call rather than a copy taken now.
                    this.trialPredictor = new ParserTrialPredictor(this.InvokeRuleForTrial, () => this.state);
                    // Set once, right after construction, before any Enter, Leave or Predict
                    // reaches the predictor; its effect is decided inside ParserTrialPredictor.
                    this.trialPredictor.LastAlternativeWhenTrialsStopShort = true;
                }
                return this.trialPredictor;
            }
        }

        /// <summary>
        /// Key under which a rule is looked up in ruleRunners and noted on the predictor: the rule
        /// name, or "#" and the index when the name is null or empty, e.g. ("start", 1) gives
        /// "start" and ("", 702) gives "#702".
        /// </summary>
        private static string TrialRuleKey(string ruleName, int ruleIndex)
        {
            return string.IsNullOrEmpty(ruleName) ? "#" + ruleIndex : ruleName;
        }

        /// <summary>
        /// Every generated rule of this parser enters through here: the rule is noted (with the
        /// token it starts at) when a trial can run it again, then the base entry runs.
        /// </summary>
        protected new void EnterRule(string ruleName, int ruleIndex)
        {
            // The same key is later passed to InvokeRuleForTrial, so EnterRule and the trial
            // runner agree on how a rule is named.
            string key = TrialRuleKey(ruleName, ruleIndex);
            // Only rules with an entry in ruleRunners can be run again by a trial; the others are
            // passed through without a predictor frame.
            bool runnable = ruleRunners.ContainsKey(key);
            if (runnable)
            {
                // Notes the rule together with the index of the token it starts at, before the
                // base entry and before any token of the rule is consumed.
                this.TrialPredictor.Enter(key, this.input.Index);
            }
            // A flag is pushed for every rule, runnable or not, so LeaveRule pops exactly one
            // entry per rule and knows whether it must call Leave.
            this.trialFrames.Add(runnable);
            // The base entry runs after the frame is noted, keeping the predictor's frame order
            // the same as the rule nesting.
            base.EnterRule(ruleName, ruleIndex);
        }

        /// <summary>
        /// Undoes EnterRule in reverse order: the base leave first, then this rule's flag is popped
        /// and its predictor frame closed if it had one.
        /// </summary>
        protected new void LeaveRule(string ruleName, int ruleIndex)
        {
            base.LeaveRule(ruleName, ruleIndex);
            // With an empty flag list, for example after InvokeRuleForTrial dropped entries,
            // nothing is popped and only the base leave runs.
            if (this.trialFrames.Count > 0)
            {
                // The last flag belongs to the rule now leaving, since entries are pushed and
                // popped in nesting order.
                bool runnable = this.trialFrames[this.trialFrames.Count - 1];
                this.trialFrames.RemoveAt(this.trialFrames.Count - 1);
                if (runnable)
                {
                    // Leave is called only when Enter was called for this rule, keeping the
                    // predictor's frames balanced with the runnable rules.
                    this.TrialPredictor.Leave();
                }
            }
        }

        /// <summary>
        /// Runs the rule stored under key from the current input position; false means no runner
        /// exists, while true says only that it ran, whether it parsed or set state.failed.
        /// </summary>
        private bool InvokeRuleForTrial(string key)
        {
            Action<PLSQLALLV1Parser> run;
            if (!ruleRunners.TryGetValue(key, out run))
            {
                return false;
            }
            // Depth of the flag list before the run; anything the run leaves above this depth is
            // dropped in the finally block.
            int frames = this.trialFrames.Count;
            // what an error met inside the trial would change (it is reported only on the real pass)
            bool errorRecovery = this.state.errorRecovery;
            int syntaxErrors = this.state.syntaxErrors;
            int lastErrorIndex = this.state.lastErrorIndex;
            // The follow-set stack pointer is saved as well, so follow sets pushed by a rule that
            // stopped before its PopFollow do not outlive the trial.
            int followStackPointer = this.state._fsp;
            try
            {
                // The rule runs with its grammar actions as they are; an exception that escapes it
                // is turned into a failed trial below instead of reaching the caller.
                run(this);
            }
            catch (RecognitionException)
            {
                // A recognition error that leaves the rule marks the trial as failed through
                // state.failed, the same signal the generated code uses while backtracking.
                this.state.failed = true;
            }
            catch (NullReferenceException)
            {
                // an action that reads a rule argument the trial could not give
                this.state.failed = true;
            }
            finally
            {
                // Drops the flags of rules that were entered during the run but whose LeaveRule
                // did not pop them, restoring the depth recorded before the run.
                while (this.trialFrames.Count > frames)
                {
                    this.trialFrames.RemoveAt(this.trialFrames.Count - 1);
                }
                // The error state is restored after the run, whichever way it ended, so a failed
                // trial leaves no trace of its errors.
                this.state.errorRecovery = errorRecovery;
                this.state.syntaxErrors = syntaxErrors;
                this.state.lastErrorIndex = lastErrorIndex;
                this.state._fsp = followStackPointer;
            }
            // Returned even when the run failed; the caller reads the outcome from the parser
            // state reached through the delegate passed at construction.
            return true;
        }

        /// <summary>
        /// Prediction of a DFA decision whose tables were not shipped: the alternative with which
        /// the innermost rule that can be run again parses to its end (see ParserTrialPredictor).
        /// </summary>
        internal int PredictByTrial(DFA dfa, int decision, int alternatives)
        {
            // Asks the predictor for an alternative of this decision among the given number; 0
            // means that none of them was found to fit.
            int alt = this.TrialPredictor.Predict(decision, this.input, alternatives);
            if (alt == 0)
            {
                // Inside a synpred fragment a missing alternative is reported only through
                // state.failed and a 0 result, so the enclosing trial can give up quietly.
                if (this.state.backtracking > 0)
                {
                    this.state.failed = true;
                    return 0;
                }
                // On the real pass the error is built with the DFA's description, the decision
                // number and state 0, shown to the DFA's Error hook and then thrown to the calling
                // rule's catch, which reports and recovers.
                NoViableAltException nvae = new NoViableAltException(dfa.Description, decision, 0, this.input);
                dfa.Error(nvae);
                throw nvae;
            }
            return alt;
        }

        #endregion

        /// <summary>
        /// The statement decision (alternative 21, a call, is taken when the fragments of the earlier
        /// alternatives fail): when the SQL statement (20), the assignment (9) or the loop (14, a WHILE
        /// or plain LOOP arrives as a name) failed further on than the call parses, at an error inside
        /// it, the one that got furthest is entered instead, as a greedy lookahead would, so that the
        /// error is reported at its token and no routine named after the statement's first word
        /// (DELETE, the assigned variable, WHILE, LOOP) is made up.
        /// </summary>
        private int GreedyStatementAlternative(int alt)
        {
            // Only the call alternative is reconsidered, and only on the real pass, because
            // TrialReach itself runs the fragments under backtracking.
            if (alt != 21 || state.backtracking > 0)
            {
                return alt;
            }
            // Each fragment is run from the current token and the index it reaches is compared;
            // the call's own reach is the bar the others must pass.
            int call = TrialReach(synpred262_PLSQLALLV1_fragment);
            int sql = TrialReach(synpred261_PLSQLALLV1_fragment);
            int assignment = TrialReach(synpred250_PLSQLALLV1_fragment);
            int loop = TrialReach(synpred255_PLSQLALLV1_fragment);
            // The furthest of the three other alternatives; it replaces the call only when it gets
            // strictly further than the call does.
            int furthest = Math.Max(Math.Max(sql, assignment), loop);
            // Ties keep the call, and among the others the SQL statement wins over the assignment
            // and the assignment over the loop; e.g. call 105, sql 110, assignment 110, loop 100
            // gives 20, while call 110 keeps 21.
            return furthest <= call ? alt : furthest == sql ? 20 : furthest == assignment ? 9 : 14;
        }

        /// <summary>Index of the token at which a trial run of <paramref name="fragment"/> stops.</summary>
        private int TrialReach(Action fragment)
        {
            // The mark lets the input go back to where the fragment started, however far it got.
            int marker = input.Mark();
            // Raising backtracking makes the fragment skip its grammar actions and report failure
            // through state.failed rather than by reporting errors.
            state.backtracking++;
            try
            {
                // A recognition error thrown by the fragment is swallowed: only the position at
                // which it stopped matters here.
                fragment();
            }
            catch (RecognitionException)
            {
            }
            // Index of the token the fragment stopped at, whether it parsed to its end or failed
            // part-way.
            int reach = input.Index;
            // Rewind, the backtracking level and the failed flag are all restored, so the caller's
            // decision sees the input and state as they were before the trial.
            input.Rewind(marker);
            state.backtracking--;
            state.failed = false;
            return reach;
        }

        /// <summary>
        /// After a statement of seq_of_statements that is not followed by its semicolon (it ended at an
        /// error its rule recovered from, whose recovery stops at the next name): the error is reported
        /// there unless one was just reported, and the rest of the statement up to its semicolon is
        /// skipped, so that the statements after it stay in their body. Left as it is when an END
        /// other than that of a CASE comes first (the end of the body).
        /// </summary>
        private void SkipRestOfStatement()
        {
            // k walks the lookahead from the next token; cases counts open CASE words so that the
            // END closing a CASE expression is not taken for the END of the body.
            int k = 1;
            int cases = 0;
            // Scans without consuming up to a semicolon, a preprocessor END or end of input; while
            // backtracking the loop does not run, k stays 1 and nothing is skipped.
            while (state.backtracking == 0 && input.LA(k) != SEMICOLON && input.LA(k) != Preprocessor_END && input.LA(k) != TokenTypes.EndOfFile)
            {
                if (input.LA(k) == SQL92_RESERVED_CASE)
                {
                    cases++;
                }
                else if (input.LA(k) == SQL92_RESERVED_END && --cases < 0)
                {
                    break;
                }
                k++;
            }
            // Nothing is done when the next token is already the stop token (k is 1) or the scan
            // ended on something other than a semicolon, such as the END of the body or end of
            // input.
            if (k == 1 || input.LA(k) != SEMICOLON)
            {
                return;
            }
            // The error is reported only when the parser is not already recovering from one, so an
            // error just reported is not reported twice.
            if (!state.errorRecovery)
            {
                // The report is made at the current token, the first one of the part being
                // skipped, with no expected set.
                ReportError(new MismatchedSetException(null, input));
            }
            // Consumes the k - 1 tokens before the semicolon and leaves the semicolon for the
            // caller to match; e.g. "a b c ;" gives k = 4 and three tokens consumed.
            for (; k > 1; k--)
            {
                input.Consume();
            }
        }

        // $ANTLR start "start"
        // start : sql_script ;
        [GrammarRule("start")]
        public void start()
        {
            // Entry rule of the whole parse; like every rule it goes through the EnterRule and
            // LeaveRule pair above, so its frame is noted when ruleRunners has it.
            EnterRule("start", 1);
            try
            {
                // The follow set of this call lets error recovery inside sql_script know which
                // tokens may come after it.
                PushFollow(Follow._sql_script_in_start10);
                sql_script();
                PopFollow();
                // A failure while backtracking is passed up by returning; the finally block still
                // runs LeaveRule, so the rule stack stays balanced.
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("start", 1);
            }
        }
        // $ANTLR end "start"

        // $ANTLR start "swallow_to_semi"
        // swallow_to_semi : ( ~ ( SEMICOLON ) )+ ;
        [GrammarRule("swallow_to_semi")]
        private void swallow_to_semi()
        {
            EnterRule("swallow_to_semi", 4);
            try
            {
                // Number of tokens consumed; the rule needs at least one before it may stop.
                int cnt1 = 0;
                while (true)
                {
                    int LA1_0 = input.LA(1);
                    // every token type but SEMICOLON (and end of input)
                    if ((LA1_0 >= 4 && LA1_0 <= SELECTBLOB) || (LA1_0 >= SEPARATOR && LA1_0 <= T__222))
                    {
                        input.Consume();
                        // Consuming a token clears errorRecovery and failed, as a successful match
                        // does, so a later error after the skipped tokens is reported again.
                        state.errorRecovery = false;
                        state.failed = false;
                    }
                    else
                    {
                        // The loop ends at the first semicolon or end of input once at least one
                        // token was consumed; with none, the rule fails or throws.
                        if (cnt1 >= 1)
                            break;
                        if (state.backtracking > 0) { state.failed = true; return; }
                        // Thrown with decision 4 and caught below, where it is reported and
                        // recovery runs.
                        throw new EarlyExitException(4, input);
                    }
                    cnt1++;
                }
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("swallow_to_semi", 4);
            }
        }
        // $ANTLR end "swallow_to_semi"

        // $ANTLR start "execute_immediate_statement"
        // execute_immediate_statement : execute_key immediate_key expression
        //     ( into_clause ( using_clause )? | using_clause ( dynamic_returning_clause )? | dynamic_returning_clause )? ;
        [GrammarRule("execute_immediate_statement")]
        private void execute_immediate_statement()
        {
            // Parses EXECUTE IMMEDIATE with its dynamic SQL expression and at most one of the
            // INTO, USING or RETURNING groups, creating links for each part on the real pass.
            EnterRule("execute_immediate_statement", 702);
            PLSQLALLV1Parser.expression_return expression1 = default(PLSQLALLV1Parser.expression_return);
            PLSQLALLV1Parser.into_clause_return into_clause2 = default(PLSQLALLV1Parser.into_clause_return);
            PLSQLALLV1Parser.using_clause_return using_clause3 = default(PLSQLALLV1Parser.using_clause_return);
            // The link scope is opened only on the real pass, matching the close in the finally
            // block, which also runs only then and so pairs with it on early returns and on
            // errors.
            if (state.backtracking == 0)
            {
                OpenSqlLinkScope();
            }
            try
            {
                PushFollow(Follow._execute_key_in_execute_immediate_statement34805);
                execute_key();
                PopFollow();
                if (state.failed) return;
                PushFollow(Follow._immediate_key_in_execute_immediate_statement34807);
                immediate_key();
                PopFollow();
                if (state.failed) return;
                PushFollow(Follow._expression_in_execute_immediate_statement34813);
                expression1 = expression();
                PopFollow();
                if (state.failed) return;
                if (state.backtracking == 0)
                {
                    // Links of the dynamic SQL expression; null is passed on when the expression
                    // rule gave no result.
                    CreateLinksForExpression(expression1 != null ? expression1.expLinks : null);
                }

                // 4 stands for no optional group: the statement ends after its expression.
                int alt1 = 4;
                int LA1_0 = input.LA(1);
                // INTO, or a BULK word arriving as a plain identifier and compared
                // case-insensitively, starts the into_clause alternative.
                if (LA1_0 == SQL92_RESERVED_INTO || (LA1_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bulk")))
                {
                    alt1 = 1;
                }
                else if (LA1_0 == PLSQL_NON_RESERVED_USING)
                {
                    // USING first: the using_clause, then an optional RETURNING or RETURN group.
                    alt1 = 2;
                }
                else if (LA1_0 == PLSQL_RESERVED_RETURNING || (LA1_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "return")))
                {
                    alt1 = 3;
                }
                switch (alt1)
                {
                    case 1:
                        PushFollow(Follow._into_clause_in_execute_immediate_statement34825);
                        into_clause2 = into_clause();
                        PopFollow();
                        if (state.failed) return;
                        if (state.backtracking == 0)
                        {
                            CreateLinksForIntoClause(into_clause2 != null ? into_clause2.expLinks : null);
                        }
                        // After INTO only a USING group may follow; a RETURNING group is not
                        // parsed in this alternative.
                        if (input.LA(1) == PLSQL_NON_RESERVED_USING)
                        {
                            PushFollow(Follow._using_clause_in_execute_immediate_statement34831);
                            using_clause3 = using_clause();
                            PopFollow();
                            if (state.failed) return;
                            if (state.backtracking == 0)
                            {
                                // The USING binds get expression links, the same as the dynamic
                                // SQL text itself.
                                CreateLinksForExpression(using_clause3 != null ? using_clause3.expLinks : null);
                            }
                        }
                        break;
                    case 2:
                        PushFollow(Follow._using_clause_in_execute_immediate_statement34841);
                        using_clause3 = using_clause();
                        PopFollow();
                        if (state.failed) return;
                        if (state.backtracking == 0)
                        {
                            CreateLinksForExpression(using_clause3 != null ? using_clause3.expLinks : null);
                        }
                        // The RETURNING group after USING is optional and tested by the same two
                        // token forms as the third alternative.
                        if (input.LA(1) == PLSQL_RESERVED_RETURNING || (input.LA(1) == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "return")))
                        {
                            PushFollow(Follow._dynamic_returning_clause_in_execute_immediate_statement34847);
                            dynamic_returning_clause();
                            PopFollow();
                            if (state.failed) return;
                        }
                        break;
                    case 3:
                        // No links are created here; dynamic_returning_clause creates the links of
                        // its own INTO clause.
                        PushFollow(Follow._dynamic_returning_clause_in_execute_immediate_statement34857);
                        dynamic_returning_clause();
                        PopFollow();
                        if (state.failed) return;
                        break;
                }
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                if (state.backtracking == 0)
                {
                    CloseSqlLinkScope();
                }
                LeaveRule("execute_immediate_statement", 702);
            }
        }
        // $ANTLR end "execute_immediate_statement"

        // $ANTLR start "dynamic_returning_clause"
        // dynamic_returning_clause : ( returning_key | return_key ) into_clause ;
        [GrammarRule("dynamic_returning_clause")]
        private void dynamic_returning_clause()
        {
            // Parses RETURNING or RETURN followed by an INTO clause, whose targets get links on
            // the real pass.
            EnterRule("dynamic_returning_clause", 703);
            PLSQLALLV1Parser.into_clause_return into_clause1 = default(PLSQLALLV1Parser.into_clause_return);
            try
            {
                // Only the RETURNING token is tested; any other token is left to return_key, which
                // fails itself when the word is not RETURN.
                if (input.LA(1) == PLSQL_RESERVED_RETURNING)
                {
                    PushFollow(Follow._returning_key_in_dynamic_returning_clause34880);
                    returning_key();
                    PopFollow();
                    if (state.failed) return;
                }
                else
                {
                    PushFollow(Follow._return_key_in_dynamic_returning_clause34884);
                    return_key();
                    PopFollow();
                    if (state.failed) return;
                }
                PushFollow(Follow._into_clause_in_dynamic_returning_clause34888);
                into_clause1 = into_clause();
                PopFollow();
                if (state.failed) return;
                if (state.backtracking == 0)
                {
                    // The INTO targets of the returning group get the same links as those of an
                    // EXECUTE IMMEDIATE INTO.
                    CreateLinksForIntoClause(into_clause1 != null ? into_clause1.expLinks : null);
                }
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("dynamic_returning_clause", 703);
            }
        }
        // $ANTLR end "dynamic_returning_clause"

        // $ANTLR start "data_manipulation_language_statements"
        // data_manipulation_language_statements : merge_statement | lock_table_statement | select_statement
        //     | update_statement | delete_statement | insert_statement | explain_statement ;
        // Each statement runs in its own SQL link scope; UPDATE, DELETE, INSERT and MERGE get a
        // statement item, as explain_statement does for the statement it explains. Only unit_statement
        // calls it, outside any container: the default schema is then its scope (the schema-scope
        // helpers "IfCurrentScopeIsNull" that nothing else calls), so the statement item has a parent.
        [GrammarRule("data_manipulation_language_statements")]
        private void data_manipulation_language_statements()
        {
            EnterRule("data_manipulation_language_statements", 704);
            PLSQLALLV1Parser.select_statement_return select_statement1 = default(PLSQLALLV1Parser.select_statement_return);
            PLSQLALLV1Parser.update_statement_return update_statement2 = default(PLSQLALLV1Parser.update_statement_return);
            PLSQLALLV1Parser.delete_statement_return delete_statement3 = default(PLSQLALLV1Parser.delete_statement_return);
            PLSQLALLV1Parser.insert_statement_return insert_statement4 = default(PLSQLALLV1Parser.insert_statement_return);
            PLSQLALLV1Parser.merge_statement_return merge_statement5 = default(PLSQLALLV1Parser.merge_statement_return);
            PLSQLALLV1Parser.lock_table_statement_return lock_table_statement6 = default(PLSQLALLV1Parser.lock_table_statement_return);
            // Stays null for LOCK, SELECT and EXPLAIN, which get no statement item here.
            VESqlServerItem statementItem = null;
            // Set only when this call found no current scope, so the finally block closes only a
            // default schema scope that this call opened.
            bool schemaScopeOpened = false;
            try
            {
                int alt1 = 0;
                // The alternative is chosen from the first token alone; MERGE and EXPLAIN arrive
                // as identifiers and are told apart by their text, and any other identifier leaves
                // 0.
                switch (input.LA(1))
                {
                    case LEFT_PAREN:
                    case SELECTBLOB:
                    case SQL92_RESERVED_SELECT:
                    case SQL92_RESERVED_WITH:
                        alt1 = 3;
                        break;
                    case SQL92_RESERVED_UPDATE:
                    case UPDATEBLOB:
                        alt1 = 4;
                        break;
                    case SQL92_RESERVED_DELETE:
                        alt1 = 5;
                        break;
                    case SQL92_RESERVED_INSERT:
                        alt1 = 6;
                        break;
                    case PLSQL_RESERVED_LOCK:
                        alt1 = 2;
                        break;
                    case REGULAR_ID:
                        if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "merge"))
                            alt1 = 1;
                        else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "explain"))
                            alt1 = 7;
                        break;
                }
                // No statement starts with this token: the rule fails while backtracking or throws
                // decision 704 on the real pass.
                if (alt1 == 0)
                {
                    if (state.backtracking > 0) { state.failed = true; return; }
                    throw new NoViableAltException("", 704, 0, input);
                }

                if (state.backtracking == 0)
                {
                    // The check is made before the default schema scope is opened; read afterwards
                    // it could not tell whether this call opened one.
                    schemaScopeOpened = MyApplication.ScopeManager.GetCurrentScope() == null;
                    OpenScopeForDefaultSchemaIfCurrentScopeIsNull();
                    // The SQL link scope is opened after the schema scope and closed once the
                    // chosen statement has been processed.
                    OpenSqlLinkScope();
                    // The statement item is created before the statement is parsed and handed to
                    // ProcessSQLStatement after it, so the item exists while the statement's rule
                    // runs.
                    if (alt1 == 4)
                        statementItem = CreateSQLStatementItemAndOpenScope(VEItemType.PL_SQL_Update);
                    else if (alt1 == 5)
                        statementItem = CreateSQLStatementItemAndOpenScope(VEItemType.PL_SQL_Delete);
                    else if (alt1 == 6)
                        statementItem = CreateSQLStatementItemAndOpenScope(VEItemType.PL_SQL_Insert);
                    else if (alt1 == 1)
                        statementItem = CreateSQLStatementItemAndOpenScope(VEItemType.PL_Merge);
                }
                switch (alt1)
                {
                    case 1:
                        PushFollow(Follow._merge_statement_in_data_manipulation_language_statements34943);
                        merge_statement5 = merge_statement();
                        PopFollow();
                        if (state.failed) return;
                        if (state.backtracking == 0)
                        {
                            // ProcessSQLStatement gets the rule result, the statement model read
                            // from it (null if the rule gave none) and the item, which is null for
                            // LOCK and SELECT.
                            ProcessSQLStatement(merge_statement5, merge_statement5 != null ? merge_statement5.mergeStatement : null, statementItem);
                        }
                        break;
                    case 2:
                        PushFollow(Follow._lock_table_statement_in_data_manipulation_language_statements34949);
                        lock_table_statement6 = lock_table_statement();
                        PopFollow();
                        if (state.failed) return;
                        if (state.backtracking == 0)
                        {
                            ProcessSQLStatement(lock_table_statement6, lock_table_statement6 != null ? lock_table_statement6.lockTableStatement : null, null);
                        }
                        break;
                    case 3:
                        PushFollow(Follow._select_statement_in_data_manipulation_language_statements34955);
                        select_statement1 = select_statement();
                        PopFollow();
                        if (state.failed) return;
                        if (state.backtracking == 0)
                        {
                            ProcessSQLStatement(select_statement1, select_statement1 != null ? select_statement1.selStatement : null, null);
                        }
                        break;
                    case 4:
                        PushFollow(Follow._update_statement_in_data_manipulation_language_statements34961);
                        update_statement2 = update_statement();
                        PopFollow();
                        if (state.failed) return;
                        if (state.backtracking == 0)
                        {
                            ProcessSQLStatement(update_statement2, update_statement2 != null ? update_statement2.updateStatement : null, statementItem);
                        }
                        break;
                    case 5:
                        PushFollow(Follow._delete_statement_in_data_manipulation_language_statements34967);
                        delete_statement3 = delete_statement();
                        PopFollow();
                        if (state.failed) return;
                        if (state.backtracking == 0)
                        {
                            ProcessSQLStatement(delete_statement3, delete_statement3 != null ? delete_statement3.deleteStatement : null, statementItem);
                        }
                        break;
                    case 6:
                        PushFollow(Follow._insert_statement_in_data_manipulation_language_statements34973);
                        insert_statement4 = insert_statement();
                        PopFollow();
                        if (state.failed) return;
                        if (state.backtracking == 0)
                        {
                            ProcessSQLStatement(insert_statement4, insert_statement4 != null ? insert_statement4.insertStatement : null, statementItem);
                        }
                        break;
                    case 7:
                        PushFollow(Follow._explain_statement_in_data_manipulation_language_statements34979);
                        explain_statement();
                        PopFollow();
                        if (state.failed) return;
                        // The explained statement is handled by explain_statement itself, so no
                        // ProcessSQLStatement call is made here.
                        break;
                }
                if (state.backtracking == 0)
                {
                    CloseSqlLinkScope();
                }
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                // Closes the default schema scope on every way out, early returns and caught
                // errors included, when this call opened it.
                if (schemaScopeOpened)
                {
                    CloseScopeIfCurrentScopeIfDefaultSchema();
                }
                LeaveRule("data_manipulation_language_statements", 704);
            }
        }
        // $ANTLR end "data_manipulation_language_statements"

        // $ANTLR start "cursor_manipulation_statements"
        // cursor_manipulation_statements : close_statement | open_statement | fetch_statement | open_for_statement ;
        [GrammarRule("cursor_manipulation_statements")]
        private void cursor_manipulation_statements()
        {
            // Chooses among CLOSE, OPEN, OPEN … FOR and FETCH; only FETCH is a reserved token, the
            // others are identifiers matched by their text.
            EnterRule("cursor_manipulation_statements", 707);
            try
            {
                int alt1 = 0;
                int LA1_0 = input.LA(1);
                if (LA1_0 == SQL92_RESERVED_FETCH)
                {
                    alt1 = 3;
                }
                else if (LA1_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "close"))
                {
                    alt1 = 1;
                }
                else if (LA1_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "open"))
                {
                    // OPEN c FOR … is open_for_statement (synpred272: open_key variable_name for_key)
                    alt1 = EvaluatePredicate(synpred272_PLSQLALLV1_fragment) ? 4 : 2;
                }
                switch (alt1)
                {
                    case 1:
                        PushFollow(Follow._close_statement_in_cursor_manipulation_statements35172);
                        close_statement();
                        PopFollow();
                        if (state.failed) return;
                        break;
                    case 2:
                        PushFollow(Follow._open_statement_in_cursor_manipulation_statements35178);
                        open_statement();
                        PopFollow();
                        if (state.failed) return;
                        break;
                    case 3:
                        PushFollow(Follow._fetch_statement_in_cursor_manipulation_statements35184);
                        fetch_statement();
                        PopFollow();
                        if (state.failed) return;
                        break;
                    case 4:
                        PushFollow(Follow._open_for_statement_in_cursor_manipulation_statements35190);
                        open_for_statement();
                        PopFollow();
                        if (state.failed) return;
                        break;
                    // Any other first token, with alt1 still 0, ends in a failure while
                    // backtracking or decision 707 on the real pass.
                    default:
                        if (state.backtracking > 0) { state.failed = true; return; }
                        throw new NoViableAltException("", 707, 0, input);
                }
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("cursor_manipulation_statements", 707);
            }
        }
        // $ANTLR end "cursor_manipulation_statements"

        // $ANTLR start "close_statement"
        // close_statement : close_key cursor_name ;
        [GrammarRule("close_statement")]
        private void close_statement()
        {
            // Parses CLOSE followed by a cursor name and links that cursor on the real pass.
            EnterRule("close_statement", 708);
            PLSQLALLV1Parser.cursor_name_return cursor_name1 = default(PLSQLALLV1Parser.cursor_name_return);
            try
            {
                PushFollow(Follow._close_key_in_close_statement35210);
                close_key();
                PopFollow();
                if (state.failed) return;
                PushFollow(Follow._cursor_name_in_close_statement35216);
                cursor_name1 = cursor_name();
                PopFollow();
                if (state.failed) return;
                if (state.backtracking == 0)
                {
                    // The cursor link is built from the links of the cursor name; null is passed
                    // when cursor_name gave no result.
                    CreateCursorLink(cursor_name1 != null ? cursor_name1.expLinks : null);
                }
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("close_statement", 708);
            }
        }
        // $ANTLR end "close_statement"

        // $ANTLR start "open_statement"
        // open_statement : open_key cursor_name ( expression_list )? ;
        [GrammarRule("open_statement")]
        private void open_statement()
        {
            // Parses OPEN, a cursor name and optional arguments, linking the cursor and then the
            // argument expressions.
            EnterRule("open_statement", 709);
            PLSQLALLV1Parser.cursor_name_return cursor_name1 = default(PLSQLALLV1Parser.cursor_name_return);
            PLSQLALLV1Parser.expression_list_return expression_list2 = default(PLSQLALLV1Parser.expression_list_return);
            try
            {
                PushFollow(Follow._open_key_in_open_statement35236);
                open_key();
                PopFollow();
                if (state.failed) return;
                PushFollow(Follow._cursor_name_in_open_statement35242);
                cursor_name1 = cursor_name();
                PopFollow();
                if (state.failed) return;
                if (state.backtracking == 0)
                {
                    CreateCursorLink(cursor_name1 != null ? cursor_name1.expLinks : null);
                }
                // The argument list is parsed only when a left parenthesis follows the cursor
                // name.
                if (input.LA(1) == LEFT_PAREN)
                {
                    PushFollow(Follow._expression_list_in_open_statement35247);
                    expression_list2 = expression_list();
                    PopFollow();
                    if (state.failed) return;
                    if (state.backtracking == 0)
                    {
                        // The arguments are linked as expressions after the cursor link has been
                        // created.
                        CreateLinksForExpression(expression_list2 != null ? expression_list2.expLinks : null);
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
                LeaveRule("open_statement", 709);
            }
        }
        // $ANTLR end "open_statement"

        // $ANTLR start "unary_expression"
        // unary_expression returns [PlSqlExpressionDetails expLinks]
        //     : MINUS_SIGN unary_expression | PLUS_SIGN unary_expression
        //     | ( prior_key unary_expression )=> prior_key unary_expression
        //     | connect_by_root_key unary_expression
        //     | ( {new, not followed by a period}? new_key unary_expression )=> new_key unary_expression
        //     | ( ( some_key | exists_key | all_key | any_key ) unary_expression )=> ( some_key | exists_key | all_key | any_key ) unary_expression
        //     | ( {CASE at LA(1) or LA(2)}?=> case_statement[false] )=> case_statement[false]
        //     | ( standard_function )=> standard_function
        //     | atom ;
        [GrammarRule("unary_expression")]
        private PLSQLALLV1Parser.unary_expression_return unary_expression()
        {
            EnterRule("unary_expression", 1825);
            PLSQLALLV1Parser.unary_expression_return retval = new PLSQLALLV1Parser.unary_expression_return(this);
            retval.Start = input.LT(1);
            PLSQLALLV1Parser.unary_expression_return unary_expression1 = default(PLSQLALLV1Parser.unary_expression_return);
            PLSQLALLV1Parser.case_statement_return case_statement2 = default(PLSQLALLV1Parser.case_statement_return);
            PLSQLALLV1Parser.standard_function_return standard_function3 = default(PLSQLALLV1Parser.standard_function_return);
            PLSQLALLV1Parser.atom_return atom4 = default(PLSQLALLV1Parser.atom_return);
            // The links start as an empty object, so while backtracking, when no action runs, the
            // result is never null; on the real pass a sub-rule's null result can replace it.
            retval.expLinks = new PlSqlExpressionDetails();
            try
            {
                // The atom is the default: it is taken when none of the tests below selects
                // another alternative, and the tests run in the order of the grammar's
                // alternatives.
                int alt1 = 9;
                int LA1_0 = input.LA(1);
                if (LA1_0 == MINUS_SIGN)
                {
                    alt1 = 1;
                }
                else if (LA1_0 == PLUS_SIGN)
                {
                    alt1 = 2;
                }
                else if (LA1_0 == SQL92_RESERVED_PRIOR && EvaluatePredicate(synpred351_PLSQLALLV1_fragment))
                {
                    alt1 = 3;
                }
                else if (LA1_0 == PLSQL_NON_RESERVED_CONNECT_BY_ROOT)
                {
                    alt1 = 4;
                }
                else if (LA1_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "new") && EvaluatePredicate(synpred353_PLSQLALLV1_fragment))
                {
                    alt1 = 5;
                }
                else if ((LA1_0 == REGULAR_ID || LA1_0 == SQL92_RESERVED_EXISTS || LA1_0 == SQL92_RESERVED_ALL || LA1_0 == SQL92_RESERVED_ANY) && EvaluatePredicate(synpred355_PLSQLALLV1_fragment))
                {
                    alt1 = 6;
                }
                else if ((input.LA(1) == SQL92_RESERVED_CASE || input.LA(2) == SQL92_RESERVED_CASE) && EvaluatePredicate(synpred357_PLSQLALLV1_fragment))
                {
                    alt1 = 7;
                }
                else if (EvaluatePredicate(synpred358_PLSQLALLV1_fragment))
                {
                    alt1 = 8;
                }

                switch (alt1)
                {
                    case 1:
                    case 2:
                        // The sign token is matched with its own type, and the follow set is
                        // chosen from the alternative, minus for 1 and plus for 2.
                        Match(input, LA1_0, alt1 == 1 ? Follow._MINUS_SIGN_in_unary_expression50100 : Follow._PLUS_SIGN_in_unary_expression50110);
                        if (state.failed) return retval;
                        // Alternatives 1 to 6 all end with the shared operand parse at the operand
                        // label.
                        goto operand;
                    case 3:
                        PushFollow(Follow._prior_key_in_unary_expression50174);
                        prior_key();
                        PopFollow();
                        if (state.failed) return retval;
                        goto operand;
                    case 4:
                        PushFollow(Follow._connect_by_root_key_in_unary_expression50190);
                        connect_by_root_key();
                        PopFollow();
                        if (state.failed) return retval;
                        goto operand;
                    case 5:
                        PushFollow(Follow._new_key_in_unary_expression50215);
                        new_key();
                        PopFollow();
                        if (state.failed) return retval;
                        goto operand;
                    case 6:
                        // The quantifier is chosen by token type; the default branch is SOME, the
                        // identifier case that passed the fragment.
                        switch (input.LA(1))
                        {
                            case SQL92_RESERVED_EXISTS:
                                PushFollow(Follow._exists_key_in_unary_expression50259);
                                exists_key();
                                break;
                            case SQL92_RESERVED_ALL:
                                PushFollow(Follow._all_key_in_unary_expression50263);
                                all_key();
                                break;
                            case SQL92_RESERVED_ANY:
                                PushFollow(Follow._any_key_in_unary_expression50267);
                                any_key();
                                break;
                            default:
                                PushFollow(Follow._some_key_in_unary_expression50255);
                                some_key();
                                break;
                        }
                        // One PopFollow closes the follow set pushed by whichever branch of the
                        // switch ran.
                        PopFollow();
                        if (state.failed) return retval;
                        goto operand;
                    case 7:
                        PushFollow(Follow._case_statement_in_unary_expression50311);
                        case_statement2 = case_statement(false);
                        PopFollow();
                        if (state.failed) return retval;
                        if (state.backtracking == 0)
                        {
                            // Alternatives 7 to 9 take the links of the sub-rule as the links of
                            // the whole expression, null included.
                            retval.expLinks = (case_statement2 != null ? case_statement2.expLinks : null);
                        }
                        break;
                    case 8:
                        PushFollow(Follow._standard_function_in_unary_expression50334);
                        standard_function3 = standard_function();
                        PopFollow();
                        if (state.failed) return retval;
                        if (state.backtracking == 0)
                        {
                            retval.expLinks = (standard_function3 != null ? standard_function3.expLinks : null);
                        }
                        break;
                    case 9:
                        PushFollow(Follow._atom_in_unary_expression50350);
                        atom4 = atom();
                        PopFollow();
                        if (state.failed) return retval;
                        if (state.backtracking == 0)
                        {
                            retval.expLinks = (atom4 != null ? atom4.expLinks : null);
                        }
                        break;
                }
                // Skips the operand parse for alternatives 7 to 9.
                goto done;

            operand:
                // the operand of a prefix operator or quantifier carries the links of the whole
                PushFollow(Follow._unary_expression_in_unary_expression50180);
                // Recursive call for the operand; e.g. "- - x" takes alternative 1 twice and then
                // the atom x, whose links come back up through both levels.
                unary_expression1 = unary_expression();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0)
                {
                    retval.expLinks = (unary_expression1 != null ? unary_expression1.expLinks : null);
                }

            // Both paths end here; Stop is set to the last consumed token, which the error paths
            // that return early never reach.
            done:
                retval.Stop = input.LT(-1);
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("unary_expression", 1825);
            }
            return retval;
        }
        // $ANTLR end "unary_expression"

        // $ANTLR start "logging_clause"
        // logging_clause : logging_key | nologging_key | filesystem_like_logging_key ;
        [GrammarRule("logging_clause")]
        private void logging_clause()
        {
            // Chooses the logging keyword by the text of the next token, compared
            // case-insensitively.
            EnterRule("logging_clause", 3200);
            try
            {
                string word = Extensions.getText(input.LT(1));
                if (Extensions.equalsIgnoreCase(word, "nologging"))
                {
                    PushFollow(Follow._nologging_key_in_logging_clause91002);
                    nologging_key();
                }
                else if (Extensions.equalsIgnoreCase(word, "filesystem_like_logging"))
                {
                    PushFollow(Follow._filesystem_like_logging_key_in_logging_clause91004);
                    filesystem_like_logging_key();
                }
                else
                {
                    // Any other word falls to logging_key, which fails itself when the text is not
                    // LOGGING.
                    PushFollow(Follow._logging_key_in_logging_clause91000);
                    logging_key();
                }
                // One PopFollow closes the follow set of whichever keyword rule ran.
                PopFollow();
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("logging_clause", 3200);
            }
        }
        // $ANTLR end "logging_clause"

        // $ANTLR start "key_compression"
        // key_compression : nocompress_key | compress_key ( UNSIGNED_INTEGER )? ;
        [GrammarRule("key_compression")]
        private void key_compression()
        {
            // Parses NOCOMPRESS, or COMPRESS with an optional unsigned integer after it.
            EnterRule("key_compression", 3201);
            try
            {
                // Only the NOCOMPRESS token is tested; any other token goes to compress_key, which
                // fails itself when it is not COMPRESS.
                if (input.LA(1) == PLSQL_RESERVED_NOCOMPRESS)
                {
                    PushFollow(Follow._nocompress_key_in_key_compression91010);
                    nocompress_key();
                    PopFollow();
                    if (state.failed) return;
                }
                else
                {
                    PushFollow(Follow._compress_key_in_key_compression91012);
                    compress_key();
                    PopFollow();
                    if (state.failed) return;
                    // The integer is optional and is matched only when the next token has that
                    // type.
                    if (input.LA(1) == UNSIGNED_INTEGER)
                    {
                        Match(input, UNSIGNED_INTEGER, Follow._UNSIGNED_INTEGER_in_key_compression91014);
                        if (state.failed) return;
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
                LeaveRule("key_compression", 3201);
            }
        }
        // $ANTLR end "key_compression"

        // $ANTLR start "index_attributes_blank"
        // index_attributes_blank : ( physical_attributes_clause_blank | logging_clause | online_key
        //     | compute_key statistics_key | tablespace_key tablespace_name | key_compression
        //     | sort_key | nosort_key | reverse_key | visible_key | invisible_key | parallel_clause )+ ;
        [GrammarRule("index_attributes_blank")]
        private void index_attributes_blank()
        {
            // Parses one or more index attributes in any order and number, choosing each by the
            // next token's type or its lower-cased text.
            EnterRule("index_attributes_blank", 3202);
            try
            {
                // Number of attributes parsed; at least one is needed before the loop may stop.
                int cnt1 = 0;
                while (true)
                {
                    int LA1_0 = input.LA(1);
                    // Only identifiers get a lower-cased word, compared without regard to culture;
                    // for any other token type the word is null and none of the text tests match.
                    string word = LA1_0 == REGULAR_ID ? Extensions.getText(input.LT(1)).ToLowerInvariant() : null;
                    // COMPRESS and NOCOMPRESS are reserved tokens, so they are tested by type
                    // before any text test.
                    if (LA1_0 == PLSQL_RESERVED_COMPRESS || LA1_0 == PLSQL_RESERVED_NOCOMPRESS)
                    {
                        PushFollow(Follow._key_compression_in_index_attributes_blank91020);
                        key_compression();
                    }
                    else if (word == "pctfree" || word == "pctused" || word == "initrans" || word == "maxtrans" || word == "storage")
                    {
                        PushFollow(Follow._physical_attributes_clause_blank_in_index_attributes_blank91022);
                        physical_attributes_clause_blank();
                    }
                    else if (word == "logging" || word == "nologging" || word == "filesystem_like_logging")
                    {
                        PushFollow(Follow._logging_clause_in_index_attributes_blank91024);
                        logging_clause();
                    }
                    else if (word == "online")
                    {
                        PushFollow(Follow._online_key_in_index_attributes_blank91026);
                        online_key();
                    }
                    else if (word == "compute")
                    {
                        PushFollow(Follow._compute_key_in_index_attributes_blank91028);
                        compute_key();
                        // Two-part branches pop the first follow set themselves and push the
                        // second, so the shared PopFollow after the chain closes the last one.
                        PopFollow();
                        if (state.failed) return;
                        PushFollow(Follow._statistics_key_in_index_attributes_blank91030);
                        statistics_key();
                    }
                    else if (word == "tablespace")
                    {
                        PushFollow(Follow._tablespace_key_in_index_attributes_blank91032);
                        tablespace_key();
                        PopFollow();
                        if (state.failed) return;
                        PushFollow(Follow._tablespace_name_in_index_attributes_blank91034);
                        tablespace_name();
                    }
                    else if (word == "sort")
                    {
                        PushFollow(Follow._sort_key_in_index_attributes_blank91036);
                        sort_key();
                    }
                    else if (word == "nosort")
                    {
                        PushFollow(Follow._nosort_key_in_index_attributes_blank91038);
                        nosort_key();
                    }
                    else if (word == "reverse")
                    {
                        PushFollow(Follow._reverse_key_in_index_attributes_blank91040);
                        reverse_key();
                    }
                    else if (word == "visible")
                    {
                        PushFollow(Follow._visible_key_in_index_attributes_blank91042);
                        visible_key();
                    }
                    else if (word == "invisible")
                    {
                        PushFollow(Follow._invisible_key_in_index_attributes_blank91044);
                        invisible_key();
                    }
                    else if (word == "parallel" || word == "noparallel")
                    {
                        PushFollow(Follow._parallel_clause_in_index_attributes_blank91046);
                        parallel_clause();
                    }
                    else
                    {
                        // Stops at the first token that starts no attribute once one was parsed;
                        // with none, the rule fails while backtracking or throws decision 3202.
                        if (cnt1 >= 1)
                            break;
                        if (state.backtracking > 0) { state.failed = true; return; }
                        throw new EarlyExitException(3202, input);
                    }
                    // The common PopFollow for the follow set that the chosen branch pushed last.
                    PopFollow();
                    if (state.failed) return;
                    cnt1++;
                }
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("index_attributes_blank", 3202);
            }
        }
        // $ANTLR end "index_attributes_blank"

        // $ANTLR start "file_name"
        // file_name : ( directory_name COLON )? quoted_string ;
        [GrammarRule("file_name")]
        private void file_name()
        {
            // Parses a quoted file name, optionally preceded by a directory name and a colon.
            EnterRule("file_name", 3203);
            try
            {
                // The directory prefix is chosen by a colon as the second token alone, e.g. "dir :
                // 'a.dat'", while "'a.dat'" on its own goes straight to the quoted string.
                if (input.LA(2) == COLON)
                {
                    PushFollow(Follow._directory_name_in_file_name91050);
                    directory_name();
                    PopFollow();
                    if (state.failed) return;
                    Match(input, COLON, Follow._COLON_in_file_name91052);
                    if (state.failed) return;
                }
                // The quoted string is required on both paths.
                PushFollow(Follow._quoted_string_in_file_name91054);
                quoted_string();
                PopFollow();
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("file_name", 3203);
            }
        }
        // $ANTLR end "file_name"
    }
}
