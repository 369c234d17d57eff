// Stand-in for Microsoft.Data.SqlClient (no SQL Server can be had here): splits T-SQL text into tokens
// for the translator that hands the work on to SQLite.
using System;
using System.Collections.Generic;
using System.Text;

namespace Microsoft.Data.SqlClient
{
    /// <summary>
    /// Tokenize reads the text once from left to right and picks each token's kind from the first
    /// character. Join writes the tokens back as text: QIdent names go in double quotes with inner
    /// quotes doubled, and Blob hex becomes an X'..' literal, padded with a leading zero when it
    /// has an odd digit count.
    /// </summary>
    internal enum TokKind { Ws, Word, QIdent, Str, Num, Var, Op, LParen, RParen, Comma, Semi, Dot, Blob }

    internal sealed class Tok
    {
        public TokKind Kind;
        public string Text;
        public Tok(TokKind kind, string text) { Kind = kind; Text = text; }
        public bool Is(string word) => (Kind == TokKind.Word) && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
        public bool IsOp(string op) => Kind == TokKind.Op && Text == op;
        public override string ToString() => Text;
    }

    internal static class TSqlTokenizer
    {
        /// <summary>Tokens of a batch; comments become one space, N'..' becomes '..', [x] becomes a QIdent with Text x.</summary>
        public static List<Tok> Tokenize(string sql)
        {
            var list = new List<Tok>();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                if (char.IsWhiteSpace(c))
                {
                    int s = i;
                    while (i < n && char.IsWhiteSpace(sql[i])) i++;
                    list.Add(new Tok(TokKind.Ws, sql.Substring(s, i - s)));
                }
                else if (c == '-' && i + 1 < n && sql[i + 1] == '-')
                {
                    while (i < n && sql[i] != '\n') i++;
                    list.Add(new Tok(TokKind.Ws, "\n"));
                }
                else if (c == '/' && i + 1 < n && sql[i + 1] == '*')
                {
                    int depth = 0;
                    while (i < n)
                    {
                        if (sql[i] == '/' && i + 1 < n && sql[i + 1] == '*') { depth++; i += 2; }
                        else if (sql[i] == '*' && i + 1 < n && sql[i + 1] == '/') { depth--; i += 2; if (depth == 0) break; }
                        else i++;
                    }
                    list.Add(new Tok(TokKind.Ws, " "));
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\''))
                {
                    if (c != '\'') i++;
                    var sb = new StringBuilder("'");
                    i++;
                    while (i < n)
                    {
                        if (sql[i] == '\'')
                        {
                            if (i + 1 < n && sql[i + 1] == '\'') { sb.Append("''"); i += 2; continue; }
                            i++;
                            break;
                        }
                        sb.Append(sql[i]);
                        i++;
                    }
                    // An unterminated string still gets a closing quote here and becomes a normal
                    // literal, whereas SQL Server rejects the batch with an unclosed quotation
                    // mark error.
                    sb.Append('\'');
                    list.Add(new Tok(TokKind.Str, sb.ToString()));
                }
                else if (c == '[')
                {
                    var sb = new StringBuilder();
                    i++;
                    while (i < n)
                    {
                        if (sql[i] == ']')
                        {
                            if (i + 1 < n && sql[i + 1] == ']') { sb.Append(']'); i += 2; continue; }
                            i++;
                            break;
                        }
                        sb.Append(sql[i]);
                        i++;
                    }
                    list.Add(new Tok(TokKind.QIdent, sb.ToString()));
                }
                else if (c == '"')
                {
                    // A double-quoted name ends at the next quote, so a doubled "" inside it is
                    // not read as one quote, as SQL Server reads it.
                    int s = ++i;
                    while (i < n && sql[i] != '"') i++;
                    list.Add(new Tok(TokKind.QIdent, sql.Substring(s, i - s)));
                    i++;
                }
                else if (c == '0' && i + 1 < n && (sql[i + 1] == 'x' || sql[i + 1] == 'X'))
                {
                    int s = i;
                    i += 2;
                    while (i < n && Uri.IsHexDigit(sql[i])) i++;
                    list.Add(new Tok(TokKind.Blob, sql.Substring(s + 2, i - s - 2)));
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    int s = i;
                    while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    if (i < n && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < n && (char.IsDigit(sql[i + 1]) || sql[i + 1] == '-' || sql[i + 1] == '+'))
                    {
                        i += 2;
                        while (i < n && char.IsDigit(sql[i])) i++;
                    }
                    list.Add(new Tok(TokKind.Num, sql.Substring(s, i - s)));
                }
                else if (c == '@')
                {
                    int s = i;
                    i++;
                    if (i < n && sql[i] == '@') i++;
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '#' || sql[i] == '$')) i++;
                    list.Add(new Tok(TokKind.Var, sql.Substring(s, i - s)));
                }
                else if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    int s = i;
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '#' || sql[i] == '$')) i++;
                    list.Add(new Tok(TokKind.Word, sql.Substring(s, i - s)));
                }
                else if (c == '(') { list.Add(new Tok(TokKind.LParen, "(")); i++; }
                else if (c == ')') { list.Add(new Tok(TokKind.RParen, ")")); i++; }
                else if (c == ',') { list.Add(new Tok(TokKind.Comma, ",")); i++; }
                else if (c == ';') { list.Add(new Tok(TokKind.Semi, ";")); i++; }
                else if (c == '.') { list.Add(new Tok(TokKind.Dot, ".")); i++; }
                else
                {
                    string two = i + 1 < n ? sql.Substring(i, 2) : null;
                    if (two == "<>" || two == "!=" || two == ">=" || two == "<=" || two == "::" || two == "+=" || two == "-=" || two == "!<" || two == "!>")
                    {
                        list.Add(new Tok(TokKind.Op, two));
                        i += 2;
                    }
                    else
                    {
                        list.Add(new Tok(TokKind.Op, c.ToString()));
                        i++;
                    }
                }
            }
            return list;
        }

        public static string Join(IEnumerable<Tok> toks)
        {
            var sb = new StringBuilder();
            foreach (var t in toks)
            {
                switch (t.Kind)
                {
                    case TokKind.QIdent: sb.Append('"').Append(t.Text.Replace("\"", "\"\"")).Append('"'); break;
                    case TokKind.Blob: sb.Append("X'").Append(t.Text.Length % 2 == 1 ? "0" + t.Text : t.Text).Append('\''); break;
                    default: sb.Append(t.Text); break;
                }
            }
            return sb.ToString();
        }
    }
}
