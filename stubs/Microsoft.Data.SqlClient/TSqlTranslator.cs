// Stand-in for Microsoft.Data.SqlClient (no SQL Server can be had here): rewrites the T-SQL forms the
// code sends into SQLite SQL. [x] names, dbo. prefixes, table hints, TOP, ISNULL/LEN/CONVERT/CAST,
// SCOPE_IDENTITY, hierarchyid methods, '+' on strings, IDENTITY columns, index options and catalog views.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.Data.SqlClient
{
    /// <summary>
    /// Translate first passes the token list through whole-list rewrites, innermost call first:
    /// CROSS APPLY GetFullMatches becomes json_each, parenthesized members of a compound select are
    /// unwrapped, FOR XML PATH becomes sqlstub_concat, and then T.Col items and name = expression
    /// items get aliases. It then walks the tokens once, copying each one to an output list or
    /// replacing it. It tracks whether the last operand was a string, and that together with the
    /// next operand decides whether '+' becomes '||'. Parenthesized parts such as CAST arguments
    /// and LIMIT text are translated by new translators that get the same variable values. TOP
    /// keeps its LIMIT text on pendingLimits and inserts a marker token where that select ends, and
    /// reaching the marker pops the text into the output.
    /// </summary>
    internal sealed class TSqlTranslator
    {
        private static readonly HashSet<string> TableHints = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "NOLOCK", "READUNCOMMITTED", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "TABLOCK", "TABLOCKX", "READPAST", "PAGLOCK", "XLOCK", "READCOMMITTED", "REPEATABLEREAD", "SERIALIZABLE", "NOWAIT", "FORCESEEK", "FORCESCAN" };

        private static readonly Dictionary<string, string> HierarchyMethods = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "IsDescendantOf", "hid_isdescendantof" }, { "GetAncestor", "hid_getancestor" }, { "GetLevel", "hid_getlevel" },
            { "ToString", "hid_tostring" }, { "GetDescendant", "hid_getdescendant" }, { "GetReparentedValue", "hid_getreparentedvalue" }
        };

        /// <summary>
        /// LEN becomes LENGTH, which counts the trailing spaces that SQL Server's LEN leaves out.
        /// DATALENGTH also becomes LENGTH, which on text gives characters where SQL Server gives
        /// bytes, two per character for nvarchar.
        /// </summary>
        private static readonly Dictionary<string, string> FunctionRenames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "ISNULL", "IFNULL" }, { "LEN", "LENGTH" }, { "SCOPE_IDENTITY", "last_insert_rowid" }, { "SPACE", "sqlstub_space" },
            { "DATALENGTH", "LENGTH" }, { "CEILING", "sqlstub_ceiling" }, { "FLOOR", "sqlstub_floor" }
        };

        private static readonly HashSet<string> SqlTypeNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "int", "bigint", "smallint", "tinyint", "bit", "nvarchar", "varchar", "nchar", "char", "ntext", "text", "datetime", "datetime2", "date", "time", "smalldatetime", "datetimeoffset", "decimal", "numeric", "money", "float", "real", "uniqueidentifier", "image", "varbinary", "binary", "hierarchyid", "xml", "sql_variant", "timestamp", "rowversion" };


        /// <summary>Values of the variables in scope, to tell a string '+' from an arithmetic one.</summary>
        private readonly IReadOnlyDictionary<string, object> vars;

        public TSqlTranslator(IReadOnlyDictionary<string, object> vars)
        {
            this.vars = vars ?? new Dictionary<string, object>();
        }

        private static List<Tok> Sig(List<Tok> toks) => toks.Where(t => t.Kind != TokKind.Ws).ToList();

        private static int Match(List<Tok> toks, int open)
        {
            int depth = 0;
            for (int i = open; i < toks.Count; i++)
            {
                if (toks[i].Kind == TokKind.LParen) depth++;
                else if (toks[i].Kind == TokKind.RParen) { depth--; if (depth == 0) return i; }
            }
            throw SqlException.Create(102, 15, "Incorrect syntax near ')'.");
        }

        private static List<List<Tok>> SplitTop(List<Tok> toks, Func<Tok, bool> sep)
        {
            var parts = new List<List<Tok>> { new List<Tok>() };
            int depth = 0;
            foreach (var t in toks)
            {
                if (t.Kind == TokKind.LParen) depth++;
                else if (t.Kind == TokKind.RParen) depth--;
                if (depth == 0 && sep(t)) { parts.Add(new List<Tok>()); continue; }
                parts[parts.Count - 1].Add(t);
            }
            return parts;
        }

        private bool IsStringVar(Tok t)
        {
            if (t == null || t.Kind != TokKind.Var) return false;
            return vars.TryGetValue(t.Text.ToLowerInvariant(), out var v) && v is string;
        }

        private static bool IsCharType(string type)
        {
            type = type.ToLowerInvariant();
            return type.Contains("char") || type == "ntext" || type == "text" || type == "sysname" || type == "xml";
        }

        /// <summary>SQLite type for a T-SQL type name.</summary>
        private static string MapCastType(string type)
        {
            type = type.ToLowerInvariant();
            if (IsCharType(type) || type == "uniqueidentifier") return "TEXT";
            if (type.Contains("int") || type == "bit") return "INTEGER";
            if (type == "decimal" || type == "numeric" || type == "money" || type == "smallmoney") return "NUMERIC";
            if (type == "float" || type == "real") return "REAL";
            if (type.Contains("binary") || type == "image") return "BLOB";
            if (type.StartsWith("date") || type == "time" || type == "smalldatetime") return null;
            return null;
        }

        /// <summary>Translates the tokens of one statement or expression.</summary>
        public string Translate(List<Tok> input)
        {
            var toks = SelectAssignAliases(AliasQualifiedColumns(ForXmlPathConcat(UnwrapCompoundMembers(CrossApplyFullMatches(input.ToList())))));
            var o = new List<Tok>();
            bool lastIsString = false;
            bool inCreateTable = false;
            var firstSig = toks.FirstOrDefault(t => t.Kind != TokKind.Ws);
            var sig = Sig(toks);
            if (sig.Count >= 2 && sig[0].Is("CREATE") && sig[1].Is("TABLE")) inCreateTable = true;
            if (sig.Count >= 2 && sig[0].Is("ALTER") && sig[1].Is("TABLE")) inCreateTable = true;

            Tok PrevSig() { for (int k = o.Count - 1; k >= 0; k--) if (o[k].Kind != TokKind.Ws) return o[k]; return null; }
            int NextSigIdx(int from) { for (int k = from; k < toks.Count; k++) if (toks[k].Kind != TokKind.Ws) return k; return -1; }
            Tok NextSig(int from) { int k = NextSigIdx(from); return k < 0 ? null : toks[k]; }

            for (int i = 0; i < toks.Count; i++)
            {
                var t = toks[i];
                if (t.Kind == TokKind.Ws) { o.Add(t); continue; }

                // schema prefixes: dbo.X, [db].[dbo].X, db..X
                if ((t.Kind == TokKind.Word || t.Kind == TokKind.QIdent) && string.Equals(t.Text, "dbo", StringComparison.OrdinalIgnoreCase) && NextSig(i + 1)?.Kind == TokKind.Dot)
                {
                    // drop a database name written before it
                    var p1 = PrevSig();
                    if (p1 != null && p1.Kind == TokKind.Dot)
                    {
                        int k = o.Count - 1;
                        while (o[k].Kind == TokKind.Ws) k--;
                        int dotIdx = k; k--;
                        while (k >= 0 && o[k].Kind == TokKind.Ws) k--;
                        if (k >= 0 && (o[k].Kind == TokKind.Word || o[k].Kind == TokKind.QIdent)) o.RemoveRange(k, o.Count - k);
                    }
                    i = NextSigIdx(i + 1);
                    continue;
                }
                if ((t.Kind == TokKind.Word || t.Kind == TokKind.QIdent) && (string.Equals(t.Text, "sys", StringComparison.OrdinalIgnoreCase) || string.Equals(t.Text, "INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase)) && NextSig(i + 1)?.Kind == TokKind.Dot)
                {
                    t = new Tok(TokKind.Word, t.Text);
                    // a database name before it: master.sys.databases
                    var p0 = PrevSig();
                    if (p0 != null && p0.Kind == TokKind.Dot)
                    {
                        int k = o.Count - 1;
                        while (o[k].Kind == TokKind.Ws) k--;
                        k--;
                        while (k >= 0 && o[k].Kind == TokKind.Ws) k--;
                        if (k >= 0 && (o[k].Kind == TokKind.Word || o[k].Kind == TokKind.QIdent)) o.RemoveRange(k, o.Count - k);
                    }
                    int d = NextSigIdx(i + 1);
                    var name = NextSig(d + 1);
                    if (name != null && (name.Kind == TokKind.Word || name.Kind == TokKind.QIdent))
                    {
                        string prefix = t.Is("sys") ? "sys_" : "INFORMATION_SCHEMA_";
                        string view = prefix + (t.Is("sys") ? name.Text.ToLowerInvariant() : name.Text.ToUpperInvariant());
                        if (t.Is("sys") && NextSig(NextSigIdx(d + 1) + 1)?.Kind == TokKind.LParen)
                            view = "sqlstub_sys_" + name.Text.ToLowerInvariant();
                        o.Add(new Tok(TokKind.QIdent, view));
                        i = NextSigIdx(d + 1);
                        lastIsString = false;
                        continue;
                    }
                }

                // table hints: WITH (NOLOCK), (NOLOCK)
                if (t.Kind == TokKind.LParen || (t.Is("WITH") && NextSig(i + 1)?.Kind == TokKind.LParen))
                {
                    int open = t.Kind == TokKind.LParen ? i : NextSigIdx(i + 1);
                    int close = Match(toks, open);
                    var inner = Sig(toks.GetRange(open + 1, close - open - 1));
                    if (inner.Count > 0 && inner.All(x => x.Kind == TokKind.Comma || (x.Kind == TokKind.Word && TableHints.Contains(x.Text))))
                    {
                        // Locking hints are dropped, so the row and table locks and isolation
                        // levels they ask SQL Server for are not applied here.
                        i = close;
                        continue;
                    }
                    // index/table options: WITH (PAD_INDEX = OFF, ...), WITH (DATA_COMPRESSION = PAGE)
                    if (t.Is("WITH") && inner.Count >= 3 && inner[0].Kind == TokKind.Word && inner[1].IsOp("="))
                    {
                        // Index and table options in WITH (name = value, ...) are dropped whole,
                        // whereas SQL Server would apply them, for example a compression setting.
                        i = close;
                        continue;
                    }
                }
                // ON [PRIMARY], TEXTIMAGE_ON [PRIMARY], CLUSTERED, NONCLUSTERED, INCLUDE (...)
                if ((t.Is("ON") || t.Is("TEXTIMAGE_ON")) && NextSig(i + 1) != null && string.Equals(NextSig(i + 1).Text, "PRIMARY", StringComparison.OrdinalIgnoreCase)
                    && !(NextSig(NextSigIdx(i + 1) + 1)?.Is("KEY") ?? false))
                {
                    i = NextSigIdx(i + 1);
                    continue;
                }
                if (t.Is("CLUSTERED") || t.Is("NONCLUSTERED")) continue;
                // Query hints in OPTION (...) are dropped, so settings SQL Server would honor,
                // such as a recursion limit, have no effect here.
                if (t.Is("OPTION") && NextSig(i + 1)?.Kind == TokKind.LParen)
                {
                    i = Match(toks, NextSigIdx(i + 1));
                    continue;
                }
                // INCLUDE columns of an index are dropped, so the index holds only its key columns
                // rather than also carrying the included ones as in SQL Server.
                if (t.Is("INCLUDE") && NextSig(i + 1)?.Kind == TokKind.LParen)
                {
                    i = Match(toks, NextSigIdx(i + 1));
                    continue;
                }
                if (t.Is("SYSTEM_USER"))
                {
                    // the login name, a function without parentheses in T-SQL
                    o.Add(new Tok(TokKind.Word, "suser_sname()"));
                    continue;
                }
                if (t.Is("COLLATE"))
                {
                    var c = NextSig(i + 1);
                    i = NextSigIdx(i + 1);
                    // Only a collation whose name contains _CI becomes NOCASE. Any other collation
                    // is dropped and SQLite's default comparison applies, whereas SQL Server
                    // applies the named collation.
                    if (c != null && c.Text.IndexOf("_CI", StringComparison.OrdinalIgnoreCase) >= 0) o.Add(new Tok(TokKind.Word, " COLLATE NOCASE"));
                    continue;
                }

                // TOP n / TOP (n) [PERCENT]
                if (t.Is("TOP"))
                {
                    int k = NextSigIdx(i + 1);
                    List<Tok> limit;
                    if (toks[k].Kind == TokKind.LParen)
                    {
                        int close = Match(toks, k);
                        limit = toks.GetRange(k + 1, close - k - 1);
                        i = close;
                    }
                    else
                    {
                        limit = new List<Tok> { toks[k] };
                        i = k;
                    }
                    var next = NextSig(i + 1);
                    // With PERCENT the limit is discarded and every row comes back, whereas SQL
                    // Server returns that percentage of the rows.
                    if (next != null && next.Is("PERCENT")) { i = NextSigIdx(i + 1); limit = null; }
                    if (limit != null)
                    {
                        // the end of this SELECT: a ')' closing its level, a set operator at its level, or the end.
                        int depth = 0, end = toks.Count;
                        bool compound = false;
                        for (int k2 = i + 1; k2 < toks.Count; k2++)
                        {
                            if (toks[k2].Kind == TokKind.LParen) depth++;
                            else if (toks[k2].Kind == TokKind.RParen) { if (depth == 0) { end = k2; break; } depth--; }
                            else if (depth == 0 && (toks[k2].Is("UNION") || toks[k2].Is("EXCEPT") || toks[k2].Is("INTERSECT"))) { end = k2; compound = true; break; }
                        }
                        var limitText = new List<Tok> { new Tok(TokKind.Ws, " "), new Tok(TokKind.Word, "LIMIT"), new Tok(TokKind.Ws, " "), new Tok(TokKind.LParen, "(") };
                        limitText.AddRange(limit);
                        limitText.Add(new Tok(TokKind.RParen, ")"));
                        limitText.Add(new Tok(TokKind.Ws, " "));
                        if (compound)
                        {
                            // SELECT TOP n .. UNION ..: each part keeps its own limit inside a sub-select.
                            int s = o.Count - 1;
                            while (s >= 0 && !o[s].Is("SELECT")) s--;
                            if (s >= 0 && (s == 0 || true))
                            {
                                o.Insert(s, new Tok(TokKind.Word, "SELECT * FROM ("));
                                limitText.Add(new Tok(TokKind.RParen, ")"));
                                limitText.Add(new Tok(TokKind.Ws, " "));
                            }
                        }
                        toks.InsertRange(end, new[] { new Tok(TokKind.Ws, " "), new Tok(TokKind.Word, "\u0002LIMIT") });
                        pendingLimits.Push(limitText);
                    }
                    continue;
                }
                if (t.Kind == TokKind.Word && t.Text == "\u0002LIMIT")
                {
                    var lim = pendingLimits.Pop();
                    o.Add(new Tok(TokKind.Word, new TSqlTranslator(vars).Translate(lim)));
                    continue;
                }

                // hierarchyid::GetRoot(), hierarchyid::Parse(x)
                if (t.Is("hierarchyid") && NextSig(i + 1)?.IsOp("::") == true)
                {
                    int k = NextSigIdx(NextSigIdx(i + 1) + 1);
                    string m = toks[k].Text.ToLowerInvariant();
                    o.Add(new Tok(TokKind.Word, m == "getroot" ? "hid_getroot" : "hid_parse"));
                    i = k;
                    continue;
                }

                // X.Method(args) on hierarchyid values
                if (t.Kind == TokKind.Dot)
                {
                    var m = NextSig(i + 1);
                    int mi = NextSigIdx(i + 1);
                    if (m != null && (m.Kind == TokKind.Word || m.Kind == TokKind.QIdent) && HierarchyMethods.TryGetValue(m.Text, out var fn) && NextSig(mi + 1)?.Kind == TokKind.LParen)
                    {
                        int open = NextSigIdx(mi + 1);
                        int close = Match(toks, open);
                        var args = toks.GetRange(open + 1, close - open - 1);
                        var operand = TakeOperand(o);
                        var sb = new StringBuilder(fn).Append('(').Append(TSqlTokenizer.Join(operand));
                        if (args.Any(x => x.Kind != TokKind.Ws)) sb.Append(", ").Append(new TSqlTranslator(vars).Translate(args));
                        sb.Append(')');
                        o.Add(new Tok(TokKind.Word, sb.ToString()));
                        i = close;
                        lastIsString = fn == "hid_tostring";
                        continue;
                    }
                }

                if (t.Kind == TokKind.Word && NextSig(i + 1)?.Kind == TokKind.LParen)
                {
                    int open = NextSigIdx(i + 1);
                    // CAST(x AS type)
                    if (t.Is("CAST") || t.Is("TRY_CAST"))
                    {
                        int close = Match(toks, open);
                        var inner = toks.GetRange(open + 1, close - open - 1);
                        var parts = SplitTop(inner, x => x.Is("AS"));
                        var expr = parts.Take(parts.Count - 1).SelectMany((p, idx) => idx == 0 ? p : new[] { new Tok(TokKind.Word, " AS ") }.Concat(p)).ToList();
                        var typeToks = Sig(parts.Last());
                        o.Add(new Tok(TokKind.Word, CastText(new TSqlTranslator(vars).Translate(expr), typeToks, out lastIsString)));
                        i = close;
                        continue;
                    }
                    // CONVERT(type, x [, style])
                    if (t.Is("CONVERT") || t.Is("TRY_CONVERT"))
                    {
                        int close = Match(toks, open);
                        var parts = SplitTop(toks.GetRange(open + 1, close - open - 1), x => x.Kind == TokKind.Comma);
                        var typeToks = Sig(parts[0]);
                        // A third style argument of CONVERT is not read, so the date and number
                        // formats that SQL Server would choose by style are not applied here.
                        o.Add(new Tok(TokKind.Word, CastText(new TSqlTranslator(vars).Translate(parts[1]), typeToks, out lastIsString)));
                        i = close;
                        continue;
                    }
                    // DATEADD(part, n, d), DATEDIFF(part, a, b), DATEPART(part, d): the part becomes a string
                    if (t.Is("DATEADD") || t.Is("DATEDIFF") || t.Is("DATEPART") || t.Is("DATENAME"))
                    {
                        int partIdx = NextSigIdx(open + 1);
                        o.Add(new Tok(TokKind.Word, "sqlstub_" + t.Text.ToLowerInvariant()));
                        o.Add(new Tok(TokKind.LParen, "("));
                        o.Add(new Tok(TokKind.Str, "'" + toks[partIdx].Text.ToLowerInvariant() + "'"));
                        i = partIdx;
                        continue;
                    }
                    if (FunctionRenames.TryGetValue(t.Text, out var renamed))
                    {
                        o.Add(new Tok(TokKind.Word, renamed));
                        lastIsString = false;
                        continue;
                    }
                    if (inCreateTable && (t.Is("GETDATE") || t.Is("SYSDATETIME") || t.Is("GETUTCDATE") || t.Is("SYSUTCDATETIME")))
                    {
                        // a column default must be constant for SQLite: its own clock, in the form the provider reads.
                        bool utc = t.Text.IndexOf("UTC", StringComparison.OrdinalIgnoreCase) >= 0;
                        o.Add(new Tok(TokKind.Word, utc ? "strftime('%Y-%m-%d %H:%M:%f','now')" : "strftime('%Y-%m-%d %H:%M:%f','now','localtime')"));
                        i = Match(toks, open);
                        continue;
                    }
                }

                if (t.Kind == TokKind.Var)
                {
                    string v = t.Text.ToUpperInvariant();
                    if (v == "@@IDENTITY") { o.Add(new Tok(TokKind.Word, "last_insert_rowid()")); continue; }
                    // changes() counts the rows changed by the last INSERT, UPDATE or DELETE, so
                    // after a SELECT it does not give the number of rows returned, as SQL Server's
                    // @@ROWCOUNT does.
                    if (v == "@@ROWCOUNT") { o.Add(new Tok(TokKind.Word, "changes()")); continue; }
                    if (v == "@@VERSION") { o.Add(new Tok(TokKind.Word, "sqlstub_version()")); continue; }
                    // @@SPID is fixed at 1 here, unlike SQL Server, which gives the current
                    // session's id.
                    if (v == "@@SPID") { o.Add(new Tok(TokKind.Word, "1")); continue; }
                    // Any other @@ function, such as @@TRANCOUNT or @@ERROR, raises error 137
                    // here, while SQL Server supplies its value.
                    if (v.StartsWith("@@")) throw SqlException.Create(137, 15, $"Must declare the scalar variable \"{t.Text}\". The SQL Server stand-in does not provide it.");
                    if (vars.TryGetValue(t.Text.ToLowerInvariant(), out var tv) && tv is TableVariable table)
                    {
                        o.Add(new Tok(TokKind.QIdent, table.Name));
                        lastIsString = false;
                        continue;
                    }
                    o.Add(t);
                    lastIsString = IsStringVar(t);
                    continue;
                }

                if (t.Kind == TokKind.Op && t.Text == "+")
                {
                    var next = NextSig(i + 1);
                    int ni = NextSigIdx(i + 1);
                    bool nextIsString = next != null && (next.Kind == TokKind.Str || IsStringVar(next)
                        || ((next.Is("CAST") || next.Is("CONVERT")) && PeekCastIsString(toks, ni)));
                    o.Add(new Tok(TokKind.Op, lastIsString || nextIsString ? "||" : "+"));
                    continue;
                }

                if (t.Kind == TokKind.Str)
                {
                    o.Add(t);
                    lastIsString = true;
                    continue;
                }

                if (t.Kind == TokKind.Word && t.Text.StartsWith("#"))
                {
                    o.Add(new Tok(TokKind.QIdent, t.Text));
                    lastIsString = false;
                    continue;
                }

                if (inCreateTable && t.Kind == TokKind.QIdent && SqlTypeNames.Contains(t.Text))
                {
                    var prev = PrevSig();
                    if (prev != null && (prev.Kind == TokKind.QIdent || prev.Kind == TokKind.Word) && !prev.Is("TABLE"))
                    {
                        o.Add(new Tok(TokKind.Word, t.Text));
                        continue;
                    }
                }
                if (inCreateTable && t.Kind == TokKind.LParen && NextSig(i + 1)?.Is("max") == true)
                {
                    i = Match(toks, i);
                    continue;
                }

                if (t.Kind == TokKind.RParen || t.Kind == TokKind.Num || t.Kind == TokKind.QIdent || t.Kind == TokKind.Word)
                    lastIsString = false;
                o.Add(t);
            }
            return TSqlTokenizer.Join(o);
        }

        /// <summary>
        /// (SELECT [DISTINCT] expr FROM .. FOR XML PATH('')): the string aggregate it is used for,
        /// as sqlstub_concat([DISTINCT] expr) over the same rows.
        /// </summary>
        private static List<Tok> ForXmlPathConcat(List<Tok> toks)
        {
            while (true)
            {
                int f = -1;
                for (int i = 0; i < toks.Count; i++)
                {
                    if (!toks[i].Is("FOR")) continue;
                    var rest = toks.Skip(i + 1).Where(x => x.Kind != TokKind.Ws).Take(2).ToList();
                    if (rest.Count == 2 && rest[0].Is("XML") && rest[1].Is("PATH")) { f = i; break; }
                }
                if (f < 0) return toks;
                // the SELECT of this level
                int depth = 0, sel = -1;
                for (int k = f - 1; k >= 0; k--)
                {
                    if (toks[k].Kind == TokKind.RParen) depth++;
                    else if (toks[k].Kind == TokKind.LParen) { if (depth == 0) break; depth--; }
                    else if (depth == 0 && toks[k].Is("SELECT")) { sel = k; break; }
                }
                int pathOpen = toks.FindIndex(f, x => x.Kind == TokKind.LParen);
                int pathClose = Match(toks, pathOpen);
                if (sel < 0) return toks;
                int from = -1; depth = 0;
                for (int k = sel + 1; k < f; k++)
                {
                    if (toks[k].Kind == TokKind.LParen) depth++;
                    else if (toks[k].Kind == TokKind.RParen) depth--;
                    else if (depth == 0 && toks[k].Is("FROM")) { from = k; break; }
                }
                if (from < 0) return toks;
                int start = sel + 1;
                while (start < from && toks[start].Kind == TokKind.Ws) start++;
                bool distinct = toks[start].Is("DISTINCT");
                if (distinct) start++;
                var expr = toks.GetRange(start, from - start);
                var result = new List<Tok>();
                result.AddRange(toks.Take(sel + 1));
                result.Add(new Tok(TokKind.Word, " sqlstub_concat(" + (distinct ? "DISTINCT " : "")));
                result.Add(new Tok(TokKind.LParen, "("));
                result.AddRange(expr);
                result.Add(new Tok(TokKind.RParen, ")"));
                result.Add(new Tok(TokKind.RParen, ")"));
                result.Add(new Tok(TokKind.Ws, " "));
                result.AddRange(toks.GetRange(from, f - from));
                result.AddRange(toks.Skip(pathClose + 1));
                toks = result;
            }
        }

        /// <summary>(SELECT ..) UNION (SELECT ..): SQLite takes the members of a compound select without parentheses.</summary>
        private static List<Tok> UnwrapCompoundMembers(List<Tok> toks)
        {
            int first = toks.FindIndex(t => t.Kind != TokKind.Ws);
            if (first < 0 || toks[first].Kind != TokKind.LParen) return toks;
            var remove = new List<int>();
            int open = first;
            while (open >= 0)
            {
                int close = Match(toks, open);
                int after = close + 1;
                while (after < toks.Count && toks[after].Kind == TokKind.Ws) after++;
                bool setOp = after < toks.Count && (toks[after].Is("UNION") || toks[after].Is("EXCEPT") || toks[after].Is("INTERSECT"));
                bool prevSetOp = remove.Count > 0;
                if (!setOp && !prevSetOp) return toks;
                remove.Add(open); remove.Add(close);
                if (!setOp) break;
                int next = after + 1;
                while (next < toks.Count && (toks[next].Kind == TokKind.Ws || toks[next].Is("ALL"))) next++;
                open = next < toks.Count && toks[next].Kind == TokKind.LParen ? next : -1;
            }
            foreach (int i in remove.OrderByDescending(x => x)) toks[i] = new Tok(TokKind.Ws, " ");
            return toks;
        }

        /// <summary>
        /// A select-list column written as T.Col gets the alias Col, so that ORDER BY Col means that
        /// column as in SQL Server and not a column of the same name in another joined table.
        /// </summary>
        /// <summary>
        /// T-SQL's alias form in a select list, name = expression (the VisualGuard repository's
        /// "rownumber = ROW_NUMBER() OVER (...)"), becomes expression AS name.
        /// </summary>
        private static List<Tok> SelectAssignAliases(List<Tok> toks)
        {
            var o = new List<Tok>(toks);
            for (int i = 0; i < o.Count; i++)
            {
                if (!o[i].Is("SELECT")) continue;
                var items = new List<(int Start, int End)>();
                int depth = 0, start = i + 1, j = i + 1;
                for (; j < o.Count; j++)
                {
                    var t = o[j];
                    if (t.Kind == TokKind.LParen) depth++;
                    else if (t.Kind == TokKind.RParen) { if (depth == 0) break; depth--; }
                    else if (depth == 0 && t.Kind == TokKind.Comma) { items.Add((start, j)); start = j + 1; }
                    else if (depth == 0 && (t.Kind == TokKind.Semi || t.Is("FROM") || t.Is("INTO") || t.Is("WHERE") || t.Is("GROUP") || t.Is("ORDER")
                        || t.Is("HAVING") || t.Is("UNION") || t.Is("EXCEPT") || t.Is("INTERSECT"))) break;
                }
                items.Add((start, j));
                for (int k = items.Count - 1; k >= 0; k--)
                {
                    var sigIdx = Enumerable.Range(items[k].Start, items[k].End - items[k].Start).Where(x => o[x].Kind != TokKind.Ws).ToList();
                    if (sigIdx.Count < 3 || !(o[sigIdx[0]].Kind == TokKind.Word || o[sigIdx[0]].Kind == TokKind.QIdent) || !o[sigIdx[1]].IsOp("=")
                        || o[sigIdx[0]].Is("DISTINCT") || o[sigIdx[0]].Is("TOP") || o[sigIdx[0]].Is("ALL"))
                        continue;
                    var name = o[sigIdx[0]];
                    int end = sigIdx[sigIdx.Count - 1] + 1;
                    var rewritten = o.GetRange(sigIdx[2], end - sigIdx[2]);
                    rewritten.Add(new Tok(TokKind.Ws, " "));
                    rewritten.Add(new Tok(TokKind.Word, "AS"));
                    rewritten.Add(new Tok(TokKind.Ws, " "));
                    rewritten.Add(name);
                    o.RemoveRange(sigIdx[0], end - sigIdx[0]);
                    o.InsertRange(sigIdx[0], rewritten);
                }
            }
            return o;
        }

        private static List<Tok> AliasQualifiedColumns(List<Tok> toks)
        {
            var inserts = new List<(int At, string Name)>();
            for (int i = 0; i < toks.Count; i++)
            {
                if (!toks[i].Is("SELECT")) continue;
                var items = new List<List<int>> { new List<int>() };
                int depth = 0;
                for (int k = i + 1; k < toks.Count; k++)
                {
                    var t = toks[k];
                    if (t.Kind == TokKind.LParen) depth++;
                    else if (t.Kind == TokKind.RParen) { if (depth == 0) break; depth--; }
                    if (depth == 0 && (t.Is("FROM") || t.Is("INTO") || t.Is("WHERE") || t.Is("GROUP") || t.Is("ORDER") || t.Is("UNION") || t.Is("EXCEPT") || t.Is("INTERSECT") || t.Is("HAVING") || t.Kind == TokKind.Semi)) break;
                    if (depth == 0 && t.Kind == TokKind.Comma) { items.Add(new List<int>()); continue; }
                    if (t.Kind != TokKind.Ws) items[items.Count - 1].Add(k);
                }
                foreach (var item in items)
                {
                    var sig = item.Select(x => toks[x]).ToList();
                    int s = 0;
                    while (s < sig.Count && (sig[s].Is("DISTINCT") || sig[s].Is("ALL") || sig[s].Is("TOP"))) { if (sig[s].Is("TOP")) s++; s++; }
                    var core = sig.Skip(s).ToList();
                    if (core.Count == 5 && core[0].Kind == TokKind.LParen && core[4].Kind == TokKind.RParen) core = core.GetRange(1, 3);
                    if (core.Count == 3 && (core[0].Kind == TokKind.Word || core[0].Kind == TokKind.QIdent) && core[1].Kind == TokKind.Dot
                        && (core[2].Kind == TokKind.Word && !core[2].Text.StartsWith("#") || core[2].Kind == TokKind.QIdent))
                        inserts.Add((item[item.Count - 1] + 1, core[2].Text));
                }
            }
            foreach (var ins in inserts.OrderByDescending(x => x.At))
                toks.InsertRange(ins.At, new[] { new Tok(TokKind.Ws, " "), new Tok(TokKind.Word, "AS"), new Tok(TokKind.Ws, " "), new Tok(TokKind.QIdent, ins.Name) });
            return toks;
        }

        private static readonly string[] FullMatchColumns = { "RexIndex", "RexLength", "RexValue", "RexLineNumber", "RexPositionInLine" };

        /// <summary>
        /// CROSS APPLY dbo.GetFullMatches(text, pattern, case) [alias] (a table-valued SQL CLR function of the macros
        /// assembly) becomes CROSS JOIN json_each(sqlstub_getfullmatches(text, pattern, case)), whose rows are read
        /// with json_extract where the statement names the function's columns.
        /// </summary>
        private static List<Tok> CrossApplyFullMatches(List<Tok> toks)
        {
            int Next(int from) { for (int k = from; k < toks.Count; k++) if (toks[k].Kind != TokKind.Ws) return k; return -1; }
            string alias = null;
            for (int i = 0; i < toks.Count; i++)
            {
                if (!toks[i].Is("CROSS")) continue;
                int apply = Next(i + 1);
                if (apply < 0 || !toks[apply].Is("APPLY")) continue;
                int name = Next(apply + 1);
                if (name >= 0 && toks[name].Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && Next(name + 1) >= 0 && toks[Next(name + 1)].Kind == TokKind.Dot) name = Next(Next(name + 1) + 1);
                if (name < 0 || !toks[name].Text.Equals("GetFullMatches", StringComparison.OrdinalIgnoreCase)) continue;
                int open = Next(name + 1);
                if (open < 0 || toks[open].Kind != TokKind.LParen) continue;
                int close = Match(toks, open);
                int end = close;
                int a = Next(close + 1);
                if (a >= 0 && toks[a].Is("AS")) { end = Next(a + 1); alias = toks[end].Text; }
                else if (a >= 0 && (toks[a].Kind == TokKind.QIdent || toks[a].Kind == TokKind.Word && !IsClauseWord(toks[a].Text))) { end = a; alias = toks[a].Text; }
                alias = alias ?? "sqlstub_rex";
                var repl = new List<Tok> { new Tok(TokKind.Word, "CROSS"), new Tok(TokKind.Ws, " "), new Tok(TokKind.Word, "JOIN"), new Tok(TokKind.Ws, " "), new Tok(TokKind.Word, "json_each"), new Tok(TokKind.LParen, "("), new Tok(TokKind.Word, "sqlstub_getfullmatches") };
                repl.AddRange(toks.GetRange(open, close - open + 1));
                repl.AddRange(new[] { new Tok(TokKind.RParen, ")"), new Tok(TokKind.Ws, " "), new Tok(TokKind.Word, "AS"), new Tok(TokKind.Ws, " "), new Tok(TokKind.QIdent, alias) });
                toks.RemoveRange(i, end - i + 1);
                toks.InsertRange(i, repl);
                break;
            }
            if (alias == null) return toks;
            var o = new List<Tok>();
            for (int i = 0; i < toks.Count; i++)
            {
                var t = toks[i];
                string col = (t.Kind == TokKind.Word || t.Kind == TokKind.QIdent) ? FullMatchColumns.FirstOrDefault(c => c.Equals(t.Text, StringComparison.OrdinalIgnoreCase)) : null;
                if (col == null) { o.Add(t); continue; }
                // alias.RexIndex: the alias and its dot go
                var prevIdx = o.FindLastIndex(x => x.Kind != TokKind.Ws);
                if (prevIdx > 0 && o[prevIdx].Kind == TokKind.Dot)
                {
                    int q = prevIdx - 1;
                    while (q >= 0 && o[q].Kind == TokKind.Ws) q--;
                    if (q >= 0 && string.Equals(o[q].Text, alias, StringComparison.OrdinalIgnoreCase)) o.RemoveRange(q, o.Count - q);
                }
                var prev = o.LastOrDefault(x => x.Kind != TokKind.Ws);
                int n = Next(i + 1);
                bool selectItem = prev != null && (prev.Kind == TokKind.Comma || prev.Is("SELECT") || prev.Is("DISTINCT")) && (n < 0 || toks[n].Kind == TokKind.Comma || toks[n].Is("FROM"));
                o.Add(new Tok(TokKind.Word, "json_extract(\"" + alias + "\".value, '$." + col + "')" + (selectItem ? " AS " + col : "")));
            }
            return o;
        }

        private static bool IsClauseWord(string w)
        {
            switch (w.ToUpperInvariant())
            {
                case "LEFT": case "RIGHT": case "INNER": case "OUTER": case "FULL": case "JOIN": case "CROSS": case "WHERE": case "ORDER": case "GROUP": case "ON": case "UNION": case "HAVING": case "OPTION": return true;
                default: return false;
            }
        }

        private readonly Stack<List<Tok>> pendingLimits = new Stack<List<Tok>>();

        private static bool PeekCastIsString(List<Tok> toks, int at)
        {
            int open = at + 1;
            while (open < toks.Count && toks[open].Kind == TokKind.Ws) open++;
            if (open >= toks.Count || toks[open].Kind != TokKind.LParen) return false;
            int close = Match(toks, open);
            var inner = Sig(toks.GetRange(open + 1, close - open - 1));
            if (toks[at].Is("CONVERT")) return inner.Count > 0 && IsCharType(inner[0].Text);
            int asIdx = inner.FindLastIndex(x => x.Is("AS"));
            return asIdx >= 0 && asIdx + 1 < inner.Count && IsCharType(inner[asIdx + 1].Text);
        }

        private static string CastText(string expr, List<Tok> typeToks, out bool isString)
        {
            string type = typeToks.Count > 0 ? typeToks[0].Text : "";
            isString = IsCharType(type);
            if (type.Equals("hierarchyid", StringComparison.OrdinalIgnoreCase))
                return "hid_parse(" + expr + ")";
            if (type.StartsWith("date", StringComparison.OrdinalIgnoreCase) || type.Equals("smalldatetime", StringComparison.OrdinalIgnoreCase))
                return "sqlstub_todate(" + expr + ")";
            if (type.Equals("sql_variant", StringComparison.OrdinalIgnoreCase))
                return "(" + expr + ")";
            if (isString)
                return "sqlstub_tostring(" + expr + ")";
            string mapped = MapCastType(type);
            // A type that MapCastType does not know, such as time, leaves the expression
            // unconverted in parentheses, whereas SQL Server converts the value or raises a
            // conversion error.
            if (mapped == null) return "(" + expr + ")";
            return "CAST(" + expr + " AS " + mapped + ")";
        }

        /// <summary>Removes from the output the operand written before a '.Method(' call.</summary>
        private static List<Tok> TakeOperand(List<Tok> o)
        {
            int end = o.Count - 1;
            while (end >= 0 && o[end].Kind == TokKind.Ws) end--;
            int start = end;
            if (o[end].Kind == TokKind.RParen)
            {
                int depth = 0;
                for (int k = end; k >= 0; k--)
                {
                    if (o[k].Kind == TokKind.RParen) depth++;
                    else if (o[k].Kind == TokKind.LParen) { depth--; if (depth == 0) { start = k; break; } }
                }
                int f = start - 1;
                while (f >= 0 && o[f].Kind == TokKind.Ws) f--;
                if (f >= 0 && o[f].Kind == TokKind.Word && !IsKeyword(o[f].Text)) start = f;
            }
            else
            {
                // a.b.c chain
                int k = end;
                while (true)
                {
                    int p = k - 1;
                    if (p >= 0 && o[p].Kind == TokKind.Dot && p - 1 >= 0 && (o[p - 1].Kind == TokKind.Word || o[p - 1].Kind == TokKind.QIdent)) k = p - 1;
                    else break;
                }
                start = k;
            }
            var operand = o.GetRange(start, end - start + 1);
            o.RemoveRange(start, o.Count - start);
            return operand;
        }

        private static bool IsKeyword(string w)
        {
            switch (w.ToUpperInvariant())
            {
                case "SELECT": case "WHERE": case "AND": case "OR": case "ON": case "NOT": case "IN": case "BY": case "WHEN": case "THEN": case "ELSE": case "AS": case "FROM": case "SET": case "VALUES": return true;
                default: return false;
            }
        }
    }
}
