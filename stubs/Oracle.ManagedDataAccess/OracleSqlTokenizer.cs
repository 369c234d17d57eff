// Stand-in for Oracle.ManagedDataAccess (no Oracle server can be had here): splits Oracle SQL text into
// tokens (words, "quoted identifiers", 'strings', numbers, :binds, symbols), keeping their text.
using System;
using System.Collections.Generic;
using System.Text;

namespace Oracle.ManagedDataAccess.Client
{
    internal enum OraTokenKind { Word, Quoted, String, Number, Bind, Symbol, Space }

    internal sealed class OraToken
    {
        public OraTokenKind Kind;
        public string Text;
        public int Depth;

        public OraToken(OraTokenKind kind, string text) { Kind = kind; Text = text; }

        public bool IsWord(string w) => Kind == OraTokenKind.Word && string.Equals(Text, w, StringComparison.OrdinalIgnoreCase);
        public bool IsSymbol(string s) => Kind == OraTokenKind.Symbol && Text == s;
        public bool IsName => Kind == OraTokenKind.Word || Kind == OraTokenKind.Quoted;

        /// <summary>The name an identifier stands for: a quoted one as written, an unquoted one folded to upper case.</summary>
        public string Name => Kind == OraTokenKind.Quoted ? Text.Substring(1, Text.Length - 2).Replace("\"\"", "\"") : Text.ToUpperInvariant();

        public override string ToString() => Text;
    }

    internal static class OracleSqlTokenizer
    {
        public static List<OraToken> Tokenize(string sql)
        {
            var list = new List<OraToken>();
            int i = 0, n = sql.Length, depth = 0;
            while (i < n)
            {
                char c = sql[i];
                int start = i;
                OraTokenKind kind;
                if (char.IsWhiteSpace(c))
                {
                    while (i < n && char.IsWhiteSpace(sql[i])) i++;
                    kind = OraTokenKind.Space;
                }
                else if (c == '-' && i + 1 < n && sql[i + 1] == '-')
                {
                    while (i < n && sql[i] != '\n') i++;
                    kind = OraTokenKind.Space;
                }
                else if (c == '/' && i + 1 < n && sql[i + 1] == '*')
                {
                    int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? n : end + 2;
                    kind = OraTokenKind.Space;
                }
                else if (c == '\'')
                {
                    // An unterminated string runs to the end of the text here, where Oracle
                    // reports ORA-01756; the q'[...]' quoting form is read as the word q followed
                    // by a string.
                    i++;
                    while (i < n)
                    {
                        if (sql[i] == '\'')
                        {
                            if (i + 1 < n && sql[i + 1] == '\'') { i += 2; continue; }
                            i++;
                            break;
                        }
                        i++;
                    }
                    kind = OraTokenKind.String;
                }
                else if (c == '"')
                {
                    i++;
                    while (i < n)
                    {
                        if (sql[i] == '"')
                        {
                            if (i + 1 < n && sql[i + 1] == '"') { i += 2; continue; }
                            i++;
                            break;
                        }
                        i++;
                    }
                    kind = OraTokenKind.Quoted;
                }
                else if (c == ':' && i + 1 < n && (char.IsLetterOrDigit(sql[i + 1]) || sql[i + 1] == '_'))
                {
                    i++;
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '$' || sql[i] == '#')) i++;
                    kind = OraTokenKind.Bind;
                }
                else if (char.IsLetter(c) || c == '_')
                {
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '$' || sql[i] == '#')) i++;
                    kind = OraTokenKind.Word;
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    // Exponents are not read: 1E3 becomes the number 1 and the word E3, while
                    // Oracle takes it as one numeric literal.
                    kind = OraTokenKind.Number;
                }
                else
                {
                    string two = i + 1 < n ? sql.Substring(i, 2) : null;
                    i += two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "||" || two == ":=" ? 2 : 1;
                    kind = OraTokenKind.Symbol;
                }
                var t = new OraToken(kind, sql.Substring(start, i - start));
                if (t.IsSymbol(")")) depth--;
                t.Depth = depth;
                if (t.IsSymbol("(")) depth++;
                list.Add(t);
            }
            return list;
        }

        public static string Join(IEnumerable<OraToken> tokens)
        {
            var sb = new StringBuilder();
            foreach (var t in tokens) sb.Append(t.Text);
            return sb.ToString();
        }
    }
}
