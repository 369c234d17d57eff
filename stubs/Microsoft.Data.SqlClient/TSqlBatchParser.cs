// Stand-in for Microsoft.Data.SqlClient (no SQL Server can be had here): cuts a T-SQL batch into
// statements and IF/BEGIN..END blocks (T-SQL needs no ';' between statements).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Data.SqlClient
{
    internal abstract class SqlNode { }

    internal sealed class SimpleNode : SqlNode
    {
        public List<Tok> Toks;
        public SimpleNode(List<Tok> toks) { Toks = toks; }
        public string FirstWord => Toks.FirstOrDefault(t => t.Kind != TokKind.Ws)?.Text?.ToUpperInvariant();
        public override string ToString() => TSqlTokenizer.Join(Toks);
    }

    internal sealed class BlockNode : SqlNode
    {
        public List<SqlNode> Items = new List<SqlNode>();
    }

    internal sealed class IfNode : SqlNode
    {
        public List<Tok> Condition;
        public SqlNode Then;
        public SqlNode Else;
    }

    internal sealed class ProcNode : SqlNode
    {
        public string Name;
        public List<(string Name, List<Tok> Default)> Params = new List<(string, List<Tok>)>();
        public string Body;
    }

    internal sealed class TSqlBatchParser
    {
        private readonly List<Tok> toks;
        private readonly string source;
        private int pos;

        private TSqlBatchParser(List<Tok> toks, string source) { this.toks = toks; this.source = source; }

        public static BlockNode Parse(string sql)
        {
            var p = new TSqlBatchParser(TSqlTokenizer.Tokenize(sql), sql);
            var block = new BlockNode();
            while (true)
            {
                p.SkipSeparators();
                if (p.AtEnd) break;
                block.Items.Add(p.ParseStatement());
            }
            return block;
        }

        private bool AtEnd => Peek(0) == null;

        private int NextSig(int from)
        {
            for (int i = from; i < toks.Count; i++)
                if (toks[i].Kind != TokKind.Ws) return i;
            return -1;
        }

        private Tok Peek(int k)
        {
            int i = pos - 1;
            for (int j = 0; j <= k; j++)
            {
                i = NextSig(i + 1);
                if (i < 0) return null;
            }
            return toks[i];
        }

        private Tok Take()
        {
            int i = NextSig(pos);
            if (i < 0) { pos = toks.Count; return null; }
            pos = i + 1;
            return toks[i];
        }

        private void SkipSeparators()
        {
            while (true)
            {
                var t = Peek(0);
                if (t == null) return;
                // GO is dropped as a separator here. SqlClient sends the batch text unchanged, and
                // SQL Server rejects GO because only client tools split batches on it.
                if (t.Kind == TokKind.Semi || t.Is("GO")) { Take(); continue; }
                return;
            }
        }

        private SqlNode ParseStatement()
        {
            var t = Peek(0);
            if (t.Is("IF")) return ParseIf();
            if (t.Is("BEGIN"))
            {
                var t1 = Peek(1);
                if (t1 != null && (t1.Is("TRAN") || t1.Is("TRANSACTION") || t1.Is("DISTRIBUTED")))
                    return ParseSimple();
                bool isTry = t1 != null && t1.Is("TRY");
                Take();
                if (isTry) Take();
                var block = new BlockNode();
                while (true)
                {
                    SkipSeparators();
                    var x = Peek(0);
                    if (x == null) break;
                    if (x.Is("END"))
                    {
                        Take();
                        var y = Peek(0);
                        if (y != null && (y.Is("TRY") || y.Is("CATCH"))) Take();
                        break;
                    }
                    block.Items.Add(ParseStatement());
                }
                if (isTry)
                {
                    // BEGIN CATCH .. END CATCH: the stand-in runs the TRY part only; an error propagates.
                    if (Peek(0) != null && Peek(0).Is("BEGIN") && Peek(1) != null && Peek(1).Is("CATCH"))
                    {
                        Take(); Take();
                        var catchBlock = new BlockNode();
                        while (true)
                        {
                            SkipSeparators();
                            var x = Peek(0);
                            if (x == null) break;
                            if (x.Is("END")) { Take(); if (Peek(0) != null && Peek(0).Is("CATCH")) Take(); break; }
                            catchBlock.Items.Add(ParseStatement());
                        }
                    }
                }
                return block;
            }
            if (IsCreateProcedure()) return ParseProcedure();
            return ParseSimple();
        }

        private bool IsCreateProcedure()
        {
            var a = Peek(0); var b = Peek(1); var c = Peek(2); var d = Peek(3);
            if (a == null || b == null) return false;
            bool isProc(Tok x) => x != null && (x.Is("PROCEDURE") || x.Is("PROC"));
            if ((a.Is("CREATE") || a.Is("ALTER")) && isProc(b)) return true;
            if (a.Is("CREATE") && b.Is("OR") && c != null && c.Is("ALTER") && isProc(d)) return true;
            return false;
        }

        private ProcNode ParseProcedure()
        {
            while (!(Peek(0).Is("PROCEDURE") || Peek(0).Is("PROC"))) Take();
            Take();
            var node = new ProcNode();
            var nameParts = new List<string>();
            while (true)
            {
                var t = Take();
                nameParts.Add(t.Text);
                if (Peek(0) != null && Peek(0).Kind == TokKind.Dot) { Take(); continue; }
                break;
            }
            node.Name = nameParts.Last();
            bool paren = Peek(0) != null && Peek(0).Kind == TokKind.LParen;
            if (paren) Take();
            while (Peek(0) != null && Peek(0).Kind == TokKind.Var)
            {
                string pname = Take().Text;
                var def = (List<Tok>)null;
                int depth = 0;
                while (Peek(0) != null)
                {
                    var t = Peek(0);
                    // Only the parameter name and the tokens after '=' are kept; the declared type
                    // and any OUTPUT, OUT or READONLY marker are not recorded.
                    if (depth == 0 && (t.Kind == TokKind.Comma || t.Is("AS") || (paren && t.Kind == TokKind.RParen))) break;
                    Take();
                    if (t.Kind == TokKind.LParen) depth++;
                    else if (t.Kind == TokKind.RParen) depth--;
                    else if (depth == 0 && t.IsOp("=")) def = new List<Tok>();
                    else if (def != null && !t.Is("OUTPUT") && !t.Is("OUT") && !t.Is("READONLY")) def.Add(t);
                }
                node.Params.Add((pname, def));
                if (Peek(0) != null && Peek(0).Kind == TokKind.Comma) Take();
            }
            if (paren && Peek(0) != null && Peek(0).Kind == TokKind.RParen) Take();
            while (Peek(0) != null && !Peek(0).Is("AS")) Take();
            Take();
            // The body is the rest of the batch, as in SQL Server.
            node.Body = TSqlTokenizer.Join(toks.Skip(pos));
            pos = toks.Count;
            return node;
        }

        private IfNode ParseIf()
        {
            Take();
            var node = new IfNode { Condition = new List<Tok>() };
            int depth = 0;
            while (Peek(0) != null)
            {
                var t = Peek(0);
                if (depth == 0 && node.Condition.Any(x => x.Kind != TokKind.Ws) && IsStatementStart(t, node.Condition, true)) break;
                int i = NextSig(pos);
                node.Condition.AddRange(toks.Skip(pos).Take(i - pos + 1));
                pos = i + 1;
                if (t.Kind == TokKind.LParen) depth++;
                else if (t.Kind == TokKind.RParen) depth--;
            }
            SkipSemis();
            node.Then = ParseStatement();
            SkipSemis();
            if (Peek(0) != null && Peek(0).Is("ELSE"))
            {
                Take();
                node.Else = ParseStatement();
            }
            return node;
        }

        private void SkipSemis()
        {
            while (Peek(0) != null && Peek(0).Kind == TokKind.Semi) Take();
        }

        private SimpleNode ParseSimple()
        {
            var cur = new List<Tok>();
            int depth = 0, caseDepth = 0;
            while (pos < toks.Count)
            {
                var t = toks[pos];
                if (t.Kind != TokKind.Ws)
                {
                    if (t.Kind == TokKind.Semi && depth == 0) break;
                    // A GO alone on its line ends the statement. SqlClient would pass it on to the
                    // server, where it is a syntax error.
                    if (depth == 0 && t.Is("GO") && IsGoLine(pos)) break;
                    // CASE .. END outside parentheses: that END and ELSE belong to the expression
                    if (depth == 0 && t.Is("CASE")) caseDepth++;
                    else if (depth == 0 && caseDepth > 0 && (t.Is("END") || t.Is("ELSE") || t.Is("WHEN") || t.Is("THEN")))
                    {
                        if (t.Is("END")) caseDepth--;
                        cur.Add(t);
                        pos++;
                        continue;
                    }
                    if (depth == 0 && cur.Any(x => x.Kind != TokKind.Ws) && (t.Is("END") || t.Is("ELSE") || IsStatementStart(t, cur, false))) break;
                    if (t.Kind == TokKind.LParen) depth++;
                    else if (t.Kind == TokKind.RParen) depth--;
                }
                cur.Add(t);
                pos++;
            }
            return new SimpleNode(cur);
        }

        private bool IsGoLine(int i)
        {
            bool before = i == 0 || (toks[i - 1].Kind == TokKind.Ws && toks[i - 1].Text.Contains('\n'));
            bool after = i + 1 >= toks.Count || (toks[i + 1].Kind == TokKind.Ws && toks[i + 1].Text.Contains('\n'));
            return before && after;
        }

        private static readonly HashSet<string> Always = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "CREATE", "DROP", "IF", "BEGIN", "EXEC", "EXECUTE", "DECLARE", "PRINT", "RETURN", "USE", "TRUNCATE", "WHILE", "RAISERROR", "THROW", "COMMIT", "ROLLBACK", "RECONFIGURE", "DBCC", "OPEN", "CLOSE", "FETCH", "DEALLOCATE", "MERGE", "INSERT", "ALTER", "GRANT", "DENY", "REVOKE" };

        private static Tok LastSig(List<Tok> cur)
        {
            for (int i = cur.Count - 1; i >= 0; i--) if (cur[i].Kind != TokKind.Ws) return cur[i];
            return null;
        }

        private static bool AnyAtTopLevel(List<Tok> cur, string word)
        {
            int depth = 0;
            foreach (var x in cur)
            {
                if (x.Kind == TokKind.LParen) depth++;
                else if (x.Kind == TokKind.RParen) depth--;
                else if (depth == 0 && x.Is(word)) return true;
            }
            return false;
        }

        /// <summary>Whether a word at depth 0 starts a new statement after the tokens of the current one.</summary>
        private static bool IsStatementStart(Tok t, List<Tok> cur, bool inCondition)
        {
            if (t.Kind != TokKind.Word) return false;
            var first = cur.FirstOrDefault(x => x.Kind != TokKind.Ws);
            var prev = LastSig(cur);
            string firstWord = first?.Kind == TokKind.Word ? first.Text.ToUpperInvariant() : "";
            string prevWord = prev?.Kind == TokKind.Word ? prev.Text.ToUpperInvariant() : "";
            string w = t.Text.ToUpperInvariant();
            if (firstWord == "GRANT" || firstWord == "DENY" || firstWord == "REVOKE")
            {
                // GRANT SELECT, INSERT ... ON x TO role [WITH GRANT OPTION]: a new statement only after the principal
                bool afterPrincipal = cur.Any(x => x.Is("TO") || x.Is("FROM")) && !(prevWord == "TO" || prevWord == "FROM" || prev?.Kind == TokKind.Comma);
                return afterPrincipal && prevWord != "WITH" && (Always.Contains(w) || w == "SELECT" || w == "SET" || w == "UPDATE" || w == "DELETE");
            }
            if (w == "ALTER" && firstWord == "CREATE" && prevWord == "OR") return false;
            if (w == "EXEC" || w == "EXECUTE") return !(firstWord == "INSERT" && !cur.Any(x => x.Is("VALUES") || x.Is("SELECT")));
            if (w == "INSERT" && (prevWord == "FOR" || prevWord == "OF")) return false;
            if (w == "OPEN" || w == "CLOSE") return firstWord != "ALTER" && prevWord != "CURSOR";
            if (Always.Contains(w)) return true;
            if (w == "SET") return !(firstWord == "UPDATE" || firstWord == "ALTER" || firstWord == "CREATE" || prevWord == "DELETE" || prevWord == "UPDATE");
            if (w == "UPDATE" || w == "DELETE") return !(prevWord == "ON" || prevWord == "FOR" || prevWord == "OF");
            if (w == "SELECT")
            {
                if (inCondition) return false;
                if (prevWord == "UNION" || prevWord == "ALL" || prevWord == "EXCEPT" || prevWord == "INTERSECT" || prevWord == "AS" || prevWord == "FOR") return false;
                if (firstWord == "INSERT" && !cur.Any(x => x.Is("VALUES") || x.Is("SELECT"))) return false;
                // WITH x AS (SELECT ...) SELECT ...: the SELECTs of the common table expressions sit inside parentheses
                if (firstWord == "WITH" && !AnyAtTopLevel(cur, "SELECT")) return false;
                return true;
            }
            if (w == "WITH")
            {
                return false;
            }
            return false;
        }
    }
}
