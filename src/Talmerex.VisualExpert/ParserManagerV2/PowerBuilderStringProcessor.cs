using System;
using System.Linq;
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserManagerV2;

#region Class PowerBuilderStringProcessor ...

/// <summary>
/// Helper class that processes string, which are extracted
/// from PowerBuilder Source.
/// </summary>
public class PowerBuilderStringProcessor {

    #region MEMBERS

    #region CONSTANTS

    private const string SINGLEQUOTES = "'";
    private const string ESC_NEWLINE = "~n";
    private const string NEWLINE = "\n";
    private const string ESC_FORMFEED = "~f";
    private const string FORMFEED = "\f";
    private const string ESC_CARRIAGERETURN = "~r";
    private const string CARRIAGERETURN = "\r";
    private const string ESC_BELL = "~b";
    private const string BELL = "\b";
    private const string ESC_TAB = "~t";
    private const string TAB = "\t";
    private const string ESC_VERTAB = "~v";
    private const string VERTAB = "\v";
    private const string ESC_DOUBLEQUOTES = "~\"";
    private const string DOUBLEQUOTES = "\"";
    private const string ESC_SINGLEQUOTE = "~\'";
    private const string SINGLEQUOTE = "\'";
    private const string ESC_TILDE = "~~";
    private const string TILDE = "~";
    private const string SPACE = " ";
    private const char SingelQuoteChar = '\'';
    private const char DoubleQuoteChar = '\"';
    private const char TildeChar = '~';
    private const string SQLCOMMENTSTRING = "--";
    private const string PBCOMMENTSTRING = "//";
    private const char PBNEWLINECHAR = '\n';
    private static char[] NEWLINECHARS = new char[] { PBNEWLINECHAR };

    private const string ODD_DOUBLEQUOTES = " \"";
    private const string EVEN_DOUBLEQUOTES = "\" ";
    private const string ODD_SINGLEQUOTES = " \'";
    private const string EVEN_SINGLEQUOTES = "\' ";

    /// <summary>
    /// Token type numbers from the generated grammar. They must match the lexer, or comments are
    /// copied verbatim instead of being converted.
    /// </summary>
    private const int COMMENT_TOKEN_TYPE = 189;
    private const int MULTILINE_COMMENT_TOKEN_TYPE = 130;

    #endregion CONSTANTS

    #endregion MEMBERS

    #region STATIC METHODS

    #region PUBLIC METHODS

    /// <summary>
    /// Removes escape sequences from a string, that is embedded in quotes.
    /// </summary>
    /// <param name="strValue">A string having quotes and escape sequences.</param>
    /// <returns>An unquoted string with no escape characters.</returns>
    public static string RemoveEscapeSequencesAndQuotes(string strValue) {
        string value = RemoveQuotes(strValue);
        value = RemoveEscapeSequences(value);
        return value;
    }

    public static string RemoveEscapeSequencesAndQuotesAndLRBrackets(string strValue) {
        string value = RemoveQuotes(strValue);
        value = RemoveEscapeSequences(value);
        value = RemoveSquareBrackets(value);
        return value;
    }

    public static string RemoveSquareBrackets(string strValue) {
        strValue = strValue.Replace("[", string.Empty);
        strValue = strValue.Replace("]", string.Empty);
        return strValue;
    }

    /// <summary>
    /// Removes the outer quotes and the other escapes first, so that only the escaped quotes are
    /// left for the odd/even pass. For example, a~"b~"c becomes a "b" c.
    /// </summary>
    public static string RemoveEscapeSequencesAndQuotesExtended(string strValue) {
        string value = RemoveQuotes(strValue);
        value = RemoveEscapeSequencesExceptQuotes(value);
        // Replacing the odd occurrences of the escaped double-quote (~") with ' "'
        // and the even occurrences with '" ', then doing the same for the
        // escaped single-quote (~').
        value = RemoveEscapeSequencesAndQuotesExtended(
           value, ESC_DOUBLEQUOTES, ODD_DOUBLEQUOTES, EVEN_DOUBLEQUOTES);
        return RemoveEscapeSequencesAndQuotesExtended(
           value, ESC_SINGLEQUOTE, ODD_SINGLEQUOTES, EVEN_SINGLEQUOTES);
    }

    /// <summary>
    /// Every tilde left after unescaping becomes a space; an escaped "~~" therefore also ends up as
    /// a space.
    /// </summary>
    public static string RemoveQuotesAndReplaceTildeWithSpace(string strValue) {
        string value = RemoveQuotes(strValue);
        value = RemoveEscapeSequencesExceptQuotes(value);
        return value.Replace(TILDE, SPACE);
    }

    /// <summary>
    /// Replaces successive occurrences of findString alternately with replaceOddWith and
    /// replaceEvenWith, counting from the first occurrence. A string without any match is returned
    /// unchanged.
    /// </summary>
    public static string RemoveEscapeSequencesAndQuotesExtended(
       string targetString, string findString, string replaceOddWith, string replaceEvenWith) {
        if (string.IsNullOrEmpty(targetString))
            return targetString;
        int index;
        int evenOddCtr = 0;
        var result = new System.Text.StringBuilder(128);
        int endOfSubstring;
        int size = findString.Length;
        string subTargetString;
        for (int index2 = 0; index2 < targetString.Length; index2++) {
            index = targetString.IndexOf(findString, index2);
            if (index != -1) {
                endOfSubstring = index + size;
                evenOddCtr++;
                string replaceString;
                if (evenOddCtr % 2 != 0)
                    replaceString = replaceOddWith;
                else
                    replaceString = replaceEvenWith;

                subTargetString = targetString.Substring(index2, endOfSubstring - index2);
                subTargetString = subTargetString.Replace(findString, replaceString);

                // Restarts the search just after the match start; combined with the loop
                // increment, it resumes at index + 2. This assumes findString is two characters
                // long, as the escape constants are.
                index2 = index + 1;
                result.Append(subTargetString);
            } else {
                if (index2 == 0)
                    return targetString;
                subTargetString = targetString.Substring(index2);
                result.Append(subTargetString);
                return result.ToString();
            }
        }

        return result.ToString();
    }

    /// <summary>
    /// Removes escape sequences from a string.
    /// </summary>
    /// <param name="strValue">A string value with escape sequences.</param>
    /// <returns>A string without the escape sequences.</returns>
    public static string RemoveEscapeSequences(string strValue, bool quotes = true) {
        // Every "~x" pair is expanded in a single left-to-right sweep per call. A tilde produced
        // by "~~" is not read again as an escape.
        var sb = new System.Text.StringBuilder(strValue.Length);
        for (int i = 0; i < strValue.Length; i++) {
            char c = strValue[i];
            if (c == TildeChar && i + 1 < strValue.Length) {
                string decoded;
                switch (strValue[i + 1]) {
                    case 'n': decoded = NEWLINE; break;
                    case 'f': decoded = FORMFEED; break;
                    case 'r': decoded = CARRIAGERETURN; break;
                    case 'b': decoded = BELL; break;
                    case 't': decoded = TAB; break;
                    case 'v': decoded = VERTAB; break;
                    case DoubleQuoteChar: decoded = quotes ? DOUBLEQUOTES : null; break;
                    case SingelQuoteChar: decoded = quotes ? SINGLEQUOTE : null; break;
                    case TildeChar: decoded = TILDE; break;
                    default: decoded = null; break;
                }
                if (decoded != null) {
                    sb.Append(decoded);
                    i++;
                    continue;
                }
            }
            sb.Append(c);
        }
        return sb.ToString();
    }


    /// <summary>
    /// Removes escape sequences from a string.
    /// </summary>
    /// <param name="strValue">A string value with escape sequences.</param>
    /// <returns>A string without the escape sequences.</returns>
    public static string RemoveEscapeSequencesExceptQuotes(string strValue) {
        return RemoveEscapeSequences(strValue, false);
    }

    #endregion PUBLIC METHODS

    #region PRIVATE METHODS

    /// <summary>
    /// Removes quotes, if the target string is embedded within quotes
    /// </summary>
    /// <param name="targetString">A string that may be embedded within quotes.</param>
    /// <returns>A string, from which the quotes are removed, if any.</returns>
    private static string RemoveQuotes(string targetString) {
        // Double quotes are tried first, and single quotes only when the string is not
        // double-quoted.
        int firstIndex = -1, lastIndex = -1;
        if (IsQuotedString(targetString, DoubleQuoteChar, out firstIndex, out lastIndex))
            targetString = RemoveQuotes(targetString, firstIndex, lastIndex);
        else if (IsQuotedString(targetString, SingelQuoteChar, out firstIndex, out lastIndex))
            targetString = RemoveQuotes(targetString, firstIndex, lastIndex);
        return targetString;
    }

    /// <summary>
    /// Checks whether the target is embedded within quotes.
    /// </summary>
    /// <param name="targetString">The string, which may be in quotes.</param>
    /// <param name="firstIndex">The index of the first quote character.</param>
    /// <param name="lastIndex">The index of the last quote character.</param>
    /// <returns>True, if the target is in quotes, otherwis false.</returns>
    private static bool IsQuotedString(
       string targetString, char character, out int firstIndex, out int lastIndex) {
        firstIndex = FindFirst(character, targetString);
        if (firstIndex == -1) {
            lastIndex = -1;
            return false;
        }
        lastIndex = FindLast(character, targetString, firstIndex);
        return lastIndex != -1;
    }

    /// <summary>
    /// Removes quotes, if the target string is embedded within quotes.
    /// </summary>
    /// <param name="targetString">A string value with quotation characters.</param>
    /// <param name="firstIndex">The index of the first quotation character.</param>
    /// <param name="lastIndex">The index of the last quotation character.</param>
    /// <returns>The target string, after removal of quotes, if any.</returns>
    private static string RemoveQuotes(string targetString, int firstIndex, int lastIndex) {
        string prefix = string.Empty;
        string subString = string.Empty;
        string postfix = string.Empty;

        if (firstIndex > 0) prefix = targetString.Substring(0, firstIndex);

        firstIndex += 1;
        if (firstIndex < lastIndex)
            subString = targetString.Substring(firstIndex, lastIndex - firstIndex);

        if (lastIndex < targetString.Length - 1)
            postfix = targetString.Substring(lastIndex + 1);

        // The quotes are replaced by spaces rather than dropped, so "'ab'" becomes " ab " and the
        // text around the quotes stays separated.
        return $"{prefix} {subString} {postfix}";
    }

    /// <summary>
    /// Finds the first occurrance of the indicated character,
    /// ignores the whitespace characters and other characters.
    /// </summary>
    /// <param name="character">The character to find.</param>
    /// <param name="targetString">The string in which character is to be found.</param>
    /// <returns>
    /// The index of the first occurrance of the character,
    /// if not found, -1.
    /// </returns>
    private static int FindFirst(char character, string targetString) {
        // Only leading whitespace may precede the quote; any other first character means the
        // string is not quoted.
        for (int index = 0; index < targetString.Length; index++) {
            char curChar = targetString[index];
            if (char.IsWhiteSpace(curChar))
                continue;
            if (curChar.Equals(character))
                return index;
            return -1;
        }
        return -1;
    }

    /// <summary>
    /// Finds the last occurance of the indicated character after the quoted string,
    /// ignores and skips the occurrances of the character that are escaped.
    /// </summary>
    /// <param name="character">The character that is to be found.</param>
    /// <param name="targetString">The string in which the character is to be found.</param>
    /// <param name="charIndex">The index of the first occurrance of the indicated character.</param>
    /// <returns>The index of the last occurance of the character, if not found -1.</returns>
    private static int FindLast(char character, string targetString, int charIndex) {
        for (int index = charIndex + 1; index < targetString.Length; index++) {
            if (targetString[index].Equals(character)) {
                // A quote preceded by '~' is escaped and skipped. The first unescaped quote must
                // be followed only by whitespace, or the string is not treated as quoted.
                if (!IsEscapeSequenceChar(targetString, index - 1)) {
                    if (IsAllWhiteSpaces(targetString, index + 1))
                        return index;
                    return -1;
                }
            }
        }
        return -1;
    }

    /// <summary>
    /// Checks whether a string contains characters only if whitespace characters,
    /// starting from the indicated index.
    /// </summary>
    /// <param name="targetString">String to search for.</param>
    /// <param name="index">Character index in the given string to start search from.</param>
    /// <returns>True if the target string from the given index onwards contains all white spaces, else false.</returns>
    private static bool IsAllWhiteSpaces(string targetString, int index) {
        if (index < 0)
            return false;

        for (int i = index; i < targetString.Length; i++) {
            if (!char.IsWhiteSpace(targetString[i]))
                return false;
        }
        return true;
    }

    /// <summary>
    /// Checks whether the character at i-th index in the string is escape sequence character.
    /// </summary>
    /// <param name="targetString">The target string that has potential escape sequence characters.</param>
    /// <param name="i">The index of the character to check.</param>
    /// <returns>True, if the character is an escape character, otherwise false.</returns>
    private static bool IsEscapeSequenceChar(string targetString, int i) {
        if (i < 0)
            return false;
        return targetString[i].Equals(TildeChar);
    }

    #endregion PRIVATE METHODS

    #region SQL QUERY METHODS

    /// <summary>
    /// Returns the PowerBuilder sql string of a sql statement rule.
    /// </summary>
    /// <param name="sqlStatementToken">The parsed sql statement rule.</param>
    /// <param name="input">The whole input stream.</param>
    /// <returns>The power builder sql query string.</returns>
    public static string GetSqlQuery(ParserRuleReturnScope<IToken> sqlStatementToken,
        ITokenStream input) {
        // A null scope goes to the Text extension, which returns an empty string for null.
        if (sqlStatementToken == null)
            return sqlStatementToken.Text(input);

        var startToken = sqlStatementToken.Start;
        var stopToken = sqlStatementToken.Stop ?? sqlStatementToken.Start;

        return GetSqlQuery(startToken, stopToken, input);

    }

    /// <summary>
    /// Returns the PowerBuilder sql string between the given tokens.
    /// </summary>
    /// <param name="start">The start token in the input stream.</param>
    /// <param name="stop">The stop token in the input stream.</param>
    /// <param name="input">The wholeinput stream.</param>
    /// <returns>The power builder sql query string.</returns>
    public static string GetSqlQuery(IToken start, IToken stop, ITokenStream input) {
        if (start == null)
            return string.Empty;

        if (stop == null)
            stop = start;

        var sb = new System.Text.StringBuilder(512);

        int index = start.TokenIndex;

        // Walks every token, hidden-channel comments included, from start to stop inclusive, so
        // the comments are kept in the SQL text.
        while (index <= stop.TokenIndex) {
            var token = input.Get(index);
            switch (token.Type) {
                case COMMENT_TOKEN_TYPE:
                    GetCommentToken(token, sb);
                    break;
                case MULTILINE_COMMENT_TOKEN_TYPE:
                    GetMultilineCommentToken(token, sb);
                    break;
                default:
                    sb.Append(token.Text);
                    break;
            }
            index++;
        }
        return sb.ToString();
    }

    private static void GetMultilineCommentToken(IToken token, System.Text.StringBuilder sb) {
        try {
            const int startIdx = 2;
            int endIdx = token.Text.Length - 3;
            if (startIdx > endIdx) return;

            string multilineCommenttext = token.Text.Substring(startIdx, endIdx - startIdx + 1);

            // Nested comment markers inside are blanked to two spaces, so the rebuilt comment
            // closes only once and keeps its length.
            multilineCommenttext = multilineCommenttext.Replace("/*", "  ").Replace("*/", "  ");

            sb.Append("/*");
            sb.Append(multilineCommenttext);
            sb.Append("*/");
        } catch {
            // If the text cannot be sliced, the raw token is appended unchanged.
            sb.Append(token.Text);
        }
    }

    private static void GetCommentToken(IToken token, System.Text.StringBuilder sb) {
        // Splitting on '\n' drops blank lines. Each "//" line becomes an SQL "--" comment and ends
        // with '\n', so the following SQL does not fall inside the comment.
        var comments = token.Text.Split(NEWLINECHARS, StringSplitOptions.RemoveEmptyEntries).ToList();
        foreach (var comment in comments) {
            if (comment.StartsWith(PBCOMMENTSTRING)) {
                sb.Append(SQLCOMMENTSTRING);
                if (comment.Length > 2)
                    sb.Append(comment.Substring(2));
                else
                    sb.Append(string.Empty);
            } else
                sb.Append(comment);
            sb.Append(PBNEWLINECHAR);
        }
    }
    #endregion SQL QUERY METHODS

    #endregion STATIC METHODS
}

#endregion
