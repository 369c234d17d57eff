namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System;
    using System.Collections.Generic;
    using Antlr.Runtime;

    /// <summary>
    /// Predicts a decision by running the generated code of its alternatives as trial matches,
    /// for the DFA classes whose decision tables were not shipped. The rule methods already
    /// report a mismatch through state.failed while state.backtracking is above zero, and run
    /// no actions then, so each alternative can be tried and undone.
    /// </summary>
    internal static class TrialPrediction
    {
        /// <summary>
        /// Lexer decision: tries alternatives 1..altCount from the current character and returns
        /// the one that matches the longest text, the earliest alternative winning a tie, as the
        /// ANTLR lexer DFA does. Returns 0 when none matches.
        /// </summary>
        public static int PredictLongestMatch(RecognizerSharedState state, ICharStream input, int altCount, Action<int> runAlternative)
        {
            return PredictLongestMatch(state, input, altCount, runAlternative, null);
        }

        /// <summary>
        /// As above; <paramref name="deadAlternatives"/> (may be null) remembers, for the next two
        /// characters, the alternatives that failed before consuming anything, which are then not
        /// tried again for the same two characters.
        /// </summary>
        public static int PredictLongestMatch(RecognizerSharedState state, ICharStream input, int altCount, Action<int> runAlternative, Dictionary<long, bool[]> deadAlternatives)
        {
            return PredictLongestMatch(state, input, altCount, runAlternative, deadAlternatives, true);
        }

        /// <summary>
        /// As above. <paramref name="asBacktracking"/> false is for lexers generated without
        /// backtracking, whose rules do not stop at a failed step but throw: the trial then runs
        /// them as a real match and takes an exception as the failure (their only actions, Skip
        /// and the token fields, are restored afterwards).
        /// </summary>
        public static int PredictLongestMatch(RecognizerSharedState state, ICharStream input, int altCount, Action<int> runAlternative, Dictionary<long, bool[]> deadAlternatives, bool asBacktracking)
        {
            int startIndex = input.Index;
            int savedType = state.type;
            int savedChannel = state.channel;
            string savedText = state.text;
            IToken savedToken = state.token;
            int best = 0;
            int bestLength = 0;
            bool[] dead = null;
            if (deadAlternatives != null)
            {
                long key = ((long)input.LA(1) << 32) | (uint)input.LA(2);
                if (!deadAlternatives.TryGetValue(key, out dead))
                {
                    dead = new bool[altCount + 1];
                    deadAlternatives[key] = dead;
                }
            }
            int backtrackingStep = asBacktracking ? 1 : 0;
            state.backtracking += backtrackingStep;
            try
            {
                for (int alt = 1; alt <= altCount; alt++)
                {
                    if (dead != null && dead[alt])
                    {
                        continue;
                    }
                    int marker = input.Mark();
                    bool matched;
                    int failedAt;
                    state.failed = false;
                    try
                    {
                        runAlternative(alt);
                        matched = !state.failed;
                        failedAt = input.Index;
                    }
                    catch (RecognitionException re)
                    {
                        // Rules that do not check state.backtracking throw (some after consuming
                        // one character in Recover); the exception holds where the mismatch was.
                        matched = false;
                        failedAt = re.Index;
                    }
                    int length = input.Index - startIndex;
                    input.Rewind(marker);
                    if (matched && length > bestLength)
                    {
                        best = alt;
                        bestLength = length;
                    }
                    else if (!matched && dead != null && failedAt == startIndex)
                    {
                        dead[alt] = true;
                    }
                }
            }
            finally
            {
                state.backtracking -= backtrackingStep;
                state.failed = false;
                state.type = savedType;
                state.channel = savedChannel;
                state.text = savedText;
                state.token = savedToken;
            }
            return best;
        }
    }

    /// <summary>
    /// Parser side of the trial prediction. The generated rules call EnterRule/LeaveRule on
    /// entry and exit; the frames kept here tell a decision which rule it belongs to and where
    /// that rule started, so the rule can be run again from its start with the decision forced
    /// to each alternative in turn.
    /// </summary>
    internal sealed class ParserTrialPredictor
    {
        private struct Frame
        {
            public string RuleName;
            public int StartIndex;
        }

        private readonly List<Frame> frames = new List<Frame>();
        // (decision, token index) -> alternative: a trial may force the same decision at several
        // positions at once (a decision in a loop re-met while its rule runs again)
        private readonly Dictionary<(int, int), int> forced = new Dictionary<(int, int), int>();
        private readonly Dictionary<(int, int, int), int> memo = new Dictionary<(int, int, int), int>();
        private readonly Func<string, bool> invokeRule;
        private readonly Func<RecognizerSharedState> getState;

        /// <summary>
        /// When set, a decision at which no alternative parses and none gets past the current
        /// token predicts nothing (0): the parser then raises NoViableAltException there, as a
        /// DFA does for a token no alternative starts with, instead of entering an alternative
        /// whose first match would be "recovered" by inserting the missing token without
        /// consuming anything (which can recurse without end, e.g. exp at a FROM).
        /// </summary>
        public bool NoAlternativeWithoutProgress { get; set; }

        /// <summary>
        /// As <see cref="NoAlternativeWithoutProgress"/>, only for a decision taken at the first token
        /// of its rule: the rule cannot start there at all (e.g. update_column_expression at the WHERE
        /// of "SET WHERE"), and the rule that raised NoViableAltException reports and recovers, as with
        /// a DFA, instead of entering an alternative whose first sub-rule fails and leaves its result
        /// without a stop token to the actions that follow.
        /// </summary>
        public bool NoAlternativeAtRuleStartWithoutProgress { get; set; }

        /// <summary>
        /// When set, an alternative tried before the first one that parses, which failed only
        /// after getting further than that parse ends, is predicted instead: as a lookahead DFA
        /// (greedy) enters the alternative its next tokens start rather than leave a loop or skip
        /// an optional part, so that the real pass reports the error inside it (e.g. a bad
        /// statement in a procedure body, instead of an empty body). Not at the end of the input,
        /// where a failed trial may "get further" only by consuming EOF again.
        /// </summary>
        public bool PreferFurtherFailedAlternative { get; set; }

        /// <summary>
        /// When set, a decision whose trials all stop short of the current token (the real pass
        /// got here by recovering from an error earlier in the same rule, which a trial from the
        /// rule's start cannot do) predicts its last alternative: the exit of a loop or the skip
        /// of an optional part, so that the rule goes on to what follows instead of entering
        /// alternatives at every token left after the error.
        /// </summary>
        public bool LastAlternativeWhenTrialsStopShort { get; set; }

        /// <summary>
        /// When set, where <see cref="LastAlternativeWhenTrialsStopShort"/> applies, runs (as a trial,
        /// at the current token) the rule alternative <c>alt</c> of decision <c>decision</c> starts
        /// with, and returns false when that rule is not known: the first alternative whose rule
        /// parses is predicted instead of the exit, as a lookahead DFA decides from the tokens ahead
        /// only (a statement after an error recovered inside a procedure body is read in the body).
        /// </summary>
        public Func<int, int, bool> RunAlternativeStartRule { get; set; }

        /// <param name="invokeRule">runs the named rule method from the current token (false when the name is unknown)</param>
        public ParserTrialPredictor(Func<string, bool> invokeRule, Func<RecognizerSharedState> getState)
        {
            this.invokeRule = invokeRule;
            this.getState = getState;
        }

        public void Enter(string ruleName, int startIndex)
        {
            this.frames.Add(new Frame { RuleName = ruleName, StartIndex = startIndex });
        }

        public void Leave()
        {
            if (this.frames.Count > 0)
            {
                this.frames.RemoveAt(this.frames.Count - 1);
            }
        }

        /// <summary>
        /// Predicts decision <paramref name="decision"/> at the current token: the first
        /// alternative (in grammar order) with which the enclosing rule parses to its end wins;
        /// when none does, the one that got furthest, so that the real pass reports the error
        /// where the text stops fitting. Returns 0 when the rule is unknown.
        /// </summary>
        public int Predict(int decision, ITokenStream input, int altCount)
        {
            return this.Predict(decision, input, altCount, null);
        }

        /// <summary>
        /// As <see cref="Predict(int, ITokenStream, int)"/>, not trying the alternatives for which
        /// <paramref name="notAt"/> is true at the current token (an alternative whose rule
        /// accepts any text, so that a trial cannot tell whether it starts here).
        /// </summary>
        public int Predict(int decision, ITokenStream input, int altCount, Func<int, bool> notAt)
        {
            int index = input.Index;
            int f;
            if (this.forced.TryGetValue((decision, index), out f))
            {
                return f;
            }
            if (this.frames.Count == 0)
            {
                return 0;
            }
            Frame frame = this.frames[this.frames.Count - 1];
            var key = (decision, index, frame.StartIndex);
            int cached;
            if (this.memo.TryGetValue(key, out cached))
            {
                return cached;
            }

            int best = 0;
            int bestReached = -1;
            int furthest = -1;
            int furthestAlt = 1;
            for (int alt = 1; alt <= altCount && best == 0; alt++)
            {
                if (notAt != null && notAt(alt))
                {
                    continue;
                }
                int reached;
                if (this.TryAlternative(frame, decision, index, input, alt, out reached))
                {
                    best = alt;
                    bestReached = reached;
                }
                else if (reached > furthest)
                {
                    furthest = reached;
                    furthestAlt = alt;
                }
            }
            int result = best != 0 ? best : ((this.NoAlternativeWithoutProgress || (this.NoAlternativeAtRuleStartWithoutProgress && index == frame.StartIndex)) && furthest <= index ? 0 : furthestAlt);
            if (best != 0 && this.PreferFurtherFailedAlternative && furthest > bestReached && input.LA(1) != TokenTypes.EndOfFile)
            {
                result = furthestAlt;
            }
            if (this.LastAlternativeWhenTrialsStopShort && furthest < index && bestReached < index)
            {
                result = altCount;
                for (int alt = 1; alt < altCount && this.RunAlternativeStartRule != null && input.LA(1) != TokenTypes.EndOfFile; alt++)
                {
                    if (this.StartRuleParses(decision, input, alt))
                    {
                        result = alt;
                        break;
                    }
                }
            }
            this.memo[key] = result;
            return result;
        }
    

        /// <summary>
        /// Whether alternative <paramref name="alt"/> of decision <paramref name="decision"/>,
        /// taken at the current token, lets the enclosing rule parse to its end: the syntactic
        /// predicate of that alternative.
        /// </summary>
        public bool Parses(int decision, ITokenStream input, int alt)
        {
            if (this.frames.Count == 0)
            {
                return false;
            }
            int reached;
            return this.TryAlternative(this.frames[this.frames.Count - 1], decision, input.Index, input, alt, out reached);
        }

        private bool StartRuleParses(int decision, ITokenStream input, int alt)
        {
            RecognizerSharedState state = this.getState();
            int frameCount = this.frames.Count;
            int marker = input.Mark();
            state.backtracking++;
            try
            {
                state.failed = false;
                return this.RunAlternativeStartRule(decision, alt) && !state.failed;
            }
            catch (RecognitionException)
            {
                return false;
            }
            finally
            {
                state.backtracking--;
                state.failed = false;
                while (this.frames.Count > frameCount)
                {
                    this.frames.RemoveAt(this.frames.Count - 1);
                }
                input.Rewind(marker);
            }
        }

        private bool TryAlternative(Frame frame, int decision, int index, ITokenStream input, int alt, out int reached)
        {
            RecognizerSharedState state = this.getState();
            int frameCount = this.frames.Count;
            int marker = input.Mark();
            int previous;
            bool hadPrevious = this.forced.TryGetValue((decision, index), out previous);
            this.forced[(decision, index)] = alt;
            bool parsed;
            state.backtracking++;
            try
            {
                input.Seek(frame.StartIndex);
                state.failed = false;
                try
                {
                    parsed = this.invokeRule(frame.RuleName) && !state.failed;
                }
                catch (RecognitionException)
                {
                    parsed = false;
                }
                reached = input.Index;
            }
            finally
            {
                state.backtracking--;
                state.failed = false;
                if (hadPrevious)
                {
                    this.forced[(decision, index)] = previous;
                }
                else
                {
                    this.forced.Remove((decision, index));
                }
                while (this.frames.Count > frameCount)
                {
                    this.frames.RemoveAt(this.frames.Count - 1);
                }
                input.Rewind(marker);
            }
            return parsed;
        }
    }
}
