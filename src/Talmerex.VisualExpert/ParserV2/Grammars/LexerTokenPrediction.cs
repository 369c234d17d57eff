using System;
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    /// <summary>
    /// Predicts the alternative of a lexer's mTokens decision by trying each token rule
    /// speculatively (backtracking raised, so rules fail through state.failed and run no actions)
    /// and keeping the longest match, the earliest rule winning a tie, as ANTLR's token DFA does.
    /// It stands in for the DFA tables that were not shipped with the generated lexers.
    /// </summary>
    internal static class LexerTokenPrediction
    {
        /// <param name="rules">The token rules in the order of the mTokens alternatives.</param>
        /// <returns>The 1-based alternative number.</returns>
        public static int Predict(ICharStream input, RecognizerSharedState state, Action[] rules, DFA dfa, int decisionNumber)
        {
            int start = input.Index;
            int best = 0;
            int bestLength = 0;
            int type = state.type;
            int channel = state.channel;
            string text = state.text;

            for (int i = 0; i < rules.Length; i++)
            {
                int marker = input.Mark();
                state.backtracking++;
                state.failed = false;
                bool matched;
                try
                {
                    rules[i]();
                    matched = !state.failed;
                }
                catch (RecognitionException)
                {
                    matched = false;
                }
                finally
                {
                    state.backtracking--;
                }

                int length = input.Index - start;
                input.Rewind(marker);
                if (matched && length > bestLength)
                {
                    best = i + 1;
                    bestLength = length;
                }
            }

            state.failed = false;
            state.type = type;
            state.channel = channel;
            state.text = text;

            if (best == 0)
            {
                if (state.backtracking > 0)
                {
                    state.failed = true;
                    return 0;
                }

                NoViableAltException nvae = new NoViableAltException(dfa.Description, decisionNumber, 0, input);
                dfa.Error(nvae);
                throw nvae;
            }

            return best;
        }

        /// <summary>
        /// Whether a NUMBER token can start here: a digit or a point (the start state of the
        /// NUMBER rule's mantissa decision), after an optional sign when the rule takes one.
        /// </summary>
        public static bool StartsNumber(ICharStream input, bool signed)
        {
            int c = input.LA(1);
            if (signed && (c == '+' || c == '-'))
            {
                c = input.LA(2);
            }
            return (c >= '0' && c <= '9') || c == '.';
        }
    }
}
