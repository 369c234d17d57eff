namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System.Collections.Generic;
    using Antlr.Runtime;

    /// <summary>
    /// Restores the token prediction of TransactSQLLexer, whose DFA42 tables were not shipped and
    /// whose DFA15 tables do not agree with each other. Both decisions sit at the start of their
    /// rule (mTokens, mNumber), so each is predicted by running the alternatives' own generated
    /// code as trial matches and taking the longest match, the earliest alternative winning a tie.
    /// </summary>
    public partial class TransactSQLLexer
    {
        // Alternative the trial forces on dfa42 / dfa15 while it runs mTokens / mNumber; 0 = none.
        private int trialAlt42;
        private int trialAlt15;

        // Token alternatives that cannot start with a given pair of characters (see TrialPrediction).
        private readonly Dictionary<long, bool[]> deadAlternatives42 = new Dictionary<long, bool[]>();

        private partial class DFA42
        {
            // Not used: Predict below replaces the table walk.
            private static readonly short[] DFA42_eot = new short[0];
            private static readonly short[] DFA42_eof = new short[0];
            private static readonly char[] DFA42_min = new char[0];
            private static readonly char[] DFA42_max = new char[0];
            private static readonly short[] DFA42_accept = new short[0];
            private static readonly short[] DFA42_special = new short[0];
            private static readonly short[][] DFA42_transition = new short[0][];

            // The 257 alternatives of Tokens listed in Description, T__294 .. BAD.
            private const int AlternativeCount = 257;

            public override int Predict(IIntStream input)
            {
                TransactSQLLexer lexer = (TransactSQLLexer)this.recognizer;
                if (lexer.trialAlt42 != 0)
                {
                    return lexer.trialAlt42;
                }
                int alt = TrialPrediction.PredictLongestMatch(lexer.state, lexer.input, AlternativeCount, a =>
                {
                    lexer.trialAlt42 = a;
                    try { lexer.mTokens(); }
                    finally { lexer.trialAlt42 = 0; }
                }, lexer.deadAlternatives42);
                if (alt == 0)
                {
                    if (lexer.state.backtracking > 0) { lexer.state.failed = true; return -1; }
                    NoViableAltException nvae = new NoViableAltException(this.Description, 42, 0, input);
                    this.Error(nvae);
                    throw nvae;
                }
                return alt;
            }
        }

        private partial class DFA15
        {
            // Number : four alternatives (real, leading '.', integer, hex).
            private const int AlternativeCount = 4;

            public override int Predict(IIntStream input)
            {
                TransactSQLLexer lexer = (TransactSQLLexer)this.recognizer;
                if (lexer.trialAlt15 != 0)
                {
                    return lexer.trialAlt15;
                }
                int alt = TrialPrediction.PredictLongestMatch(lexer.state, lexer.input, AlternativeCount, a =>
                {
                    lexer.trialAlt15 = a;
                    try { lexer.mNumber(); }
                    finally { lexer.trialAlt15 = 0; }
                });
                if (alt == 0)
                {
                    if (lexer.state.backtracking > 0) { lexer.state.failed = true; return -1; }
                    NoViableAltException nvae = new NoViableAltException(this.Description, 15, 0, input);
                    this.Error(nvae);
                    throw nvae;
                }
                return alt;
            }
        }
    }
}
