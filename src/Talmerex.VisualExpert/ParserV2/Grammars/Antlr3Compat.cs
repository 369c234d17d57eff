using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    // Names of the older Antlr 3 C# runtime that some generated pieces still use, mapped onto
    // Antlr3.Runtime 3.5.1.

    public abstract partial class BaseLexer
    {
        /// <summary>The default channel (3.5.1: TokenChannels.Default).</summary>
        protected const int DEFAULT_TOKEN_CHANNEL = TokenChannels.Default;
    }

    public abstract partial class BaseParser
    {
        /// <summary>Older debug hook with a rule index (3.5.1: DebugEnterRule(grammarFileName, ruleName)).</summary>
        protected void DebugEnterRule(string ruleName, int ruleIndex)
        {
            DebugEnterRule(GrammarFileName, ruleName);
        }

        /// <summary>Older debug hook with a rule index (3.5.1: DebugExitRule(grammarFileName, ruleName)).</summary>
        protected void DebugExitRule(string ruleName, int ruleIndex)
        {
            DebugExitRule(GrammarFileName, ruleName);
        }

        /// <summary>Older debug hook without the backtracking flag.</summary>
        protected void DebugEnterDecision(int decisionNumber)
        {
            DebugEnterDecision(decisionNumber, false);
        }

        /// <summary>Older trace hook without a rule index.</summary>
        protected void TraceOut(string ruleName)
        {
            TraceOut(ruleName, 0);
        }
    }

    public static class Antlr3CompatExtensions
    {
        extension(BaseRecognizer)
        {
            /// <summary>The default channel (3.5.1: TokenChannels.Default).</summary>
            public static int DEFAULT_TOKEN_CHANNEL => TokenChannels.Default;
        }

        extension(DFA)
        {
            /// <summary>Unpacks each encoded transition string of a DFA table.</summary>
            public static short[][] UnpackEncodedStringArray(string[] encodedStrings)
            {
                short[][] result = new short[encodedStrings.Length][];
                for (int i = 0; i < encodedStrings.Length; i++)
                    result[i] = DFA.UnpackEncodedString(encodedStrings[i]);
                return result;
            }
        }

        extension(RecognizerSharedState state)
        {
            /// <summary>The follow-stack pointer (3.5.1: _fsp).</summary>
            public int followingStackPointer
            {
                get { return state._fsp; }
                set { state._fsp = value; }
            }
        }
    }
}
