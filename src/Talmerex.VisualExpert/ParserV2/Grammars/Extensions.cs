/*
 * Extension methods used on strings, tokens, token streams and token lists. Most of them forward
 * to a .NET or ANTLR member under a lowercase, Java-style name. The rest look at the tokens after
 * the current stream position or measure a list of tokens, and none of them keeps any state
 * between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public static class Extensions
    {
        /// <summary>
        /// The token type that IsNextTokenPercentTypeFound and IsNextTokenPercentRowTypeFound
        /// expect at LA(1) before they check the identifier at LT(2).
        /// </summary>
        private const int PercentTokenType = 65;

        public static bool equalsIgnoreCase(this string value, string value1)
        {
            return String.Equals(value, value1, StringComparison.OrdinalIgnoreCase);
        }

        public static string getText(this IToken t)
        {
            return t.Text;
        }

        public static int length(this string text)
        {
            return text.Length;
        }

        public static bool startsWith(this string text, string text1)
        {
            return text.StartsWith(text1);
        }

        public static string toLowerCase(this String text)
        {
            return text.ToLower();
        }

        public static bool equals(this string value, string value1)
        {
            return value == value1;
        }

        public static char charAt(this string value, int index)
        {
            return value[index];
        }

        public static void setType(this IToken token, int type)
        {
            token.Type = type;
        }

        public static void consume(this ITokenStream input)
        {
            input.Consume();
        }

        public static void consume(this ICharStream input)
        {
            input.Consume();
        }
        
        /// <summary>
        /// Removes and returns the last token in the buffer. On an empty list it returns null and
        /// leaves the list unchanged.
        /// </summary>
        public static  IToken pollLast(this List<IToken> tokenBuffer)
        {
            IToken lastToken = tokenBuffer.LastOrDefault();
            if (lastToken == null)
                return lastToken;

            tokenBuffer.Remove(lastToken);
            return lastToken;
        }
        
        /// <summary>
        /// True only when the next token has the type PercentTokenType and the token after it reads
        /// "type" in any letter case. The stream is only peeked at, so its position does not move.
        /// </summary>
        public static bool IsNextTokenPercentTypeFound(this ITokenStream input)
        {
            if (input.LA(1) == PercentTokenType)
            {
                IToken identifier = input.LT(2);
                return identifier != null && equalsIgnoreCase(identifier.getText(), "type");
            }
            return false;
        }

        /// <summary>
        /// Same check as IsNextTokenPercentTypeFound, except that the second token must read
        /// "rowtype" in any letter case.
        /// </summary>
        public static bool IsNextTokenPercentRowTypeFound(this ITokenStream input)
        {
            if (input.LA(1) == PercentTokenType)
            {
                IToken identifier = input.LT(2);
                return identifier != null && equalsIgnoreCase(identifier.getText(), "rowtype");
            }
            return false;
        }

        /// <summary>
        /// Of the <paramref name="leadingCount"/> leading "(" tokens, the number that wrap the whole
        /// list: "( ( a ) )" gives 2, "( a ) + ( b )" gives 0 and "( ( a ) + ( b ) )" gives 1.
        /// </summary>
        public static int WrappingBracketCount(this List<IToken> tokens, int leadingCount)
        {
            // Counts the ")" tokens at the end of the list. No more pairs can wrap the list than
            // there are closers at the end, so the count is capped by leadingCount.
            int trailingCount = 0;
            for (int i = tokens.Count - 1; i >= 0 && tokens[i].Text.equals(")"); i--)
                trailingCount++;
            int wrapCount = Math.Min(leadingCount, trailingCount);
            int depth = 0;
            int minDepth = 0;
            // Walks the tokens between the candidate outer pairs and tracks bracket depth. For "(
            // ( a ) + ( b ) )" with leadingCount 2, wrapCount is 2 and the inner span "a ) + ( b"
            // dips to depth -1.
            for (int i = wrapCount; i <= tokens.Count - 1 - wrapCount; i++)
            {
                if (tokens[i].Text.equals("("))
                    depth++;
                else if (tokens[i].Text.equals(")"))
                    depth--;
                minDepth = Math.Min(minDepth, depth);
            }
            // minDepth is zero or below, and each level it dips closes one of the outer "(" early.
            // In the trace above that gives 2 + (-1) = 1.
            return wrapCount + minDepth;
        }
    }
}
