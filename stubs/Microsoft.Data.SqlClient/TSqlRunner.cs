// Stand-in for Microsoft.Data.SqlClient (no SQL Server can be had here): runs a T-SQL batch statement by
// statement on SQLite: variables, IF/ELSE, BEGIN..END, EXEC of the stored procedures a script created,
// CREATE/DROP DATABASE, CREATE TABLE with IDENTITY, and the server-only statements that have no effect here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Microsoft.Data.Sqlite;

namespace Microsoft.Data.SqlClient
{
    /// <summary>One SQLite statement to run, with its parameters; IsQuery when it returns rows.</summary>
    internal sealed class SqlUnit
    {
        public string Sql;
        public Dictionary<string, object> Params;
        public bool IsQuery;
    }

    /// <summary>The temporary table that stands for a table variable.</summary>
    internal sealed class TableVariable
    {
        public TableVariable(string name) { Name = name; }
        public string Name { get; }
    }

    internal sealed class TSqlRunner
    {
        /// <summary>RETURN n: ends the batch or procedure with its return status.</summary>
        private sealed class ReturnSignal : Exception
        {
            public ReturnSignal(object status) { Status = status; }
            public object Status { get; }
        }

        private static readonly HashSet<string> IgnoredSet = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "NOCOUNT", "ANSI_NULLS", "ANSI_PADDING", "ANSI_WARNINGS", "QUOTED_IDENTIFIER", "XACT_ABORT", "ARITHABORT", "TRANSACTION", "DEADLOCK_PRIORITY", "LOCK_TIMEOUT", "STATISTICS", "CONCAT_NULL_YIELDS_NULL", "NUMERIC_ROUNDABORT", "IDENTITY_INSERT", "DATEFORMAT", "LANGUAGE", "ROWCOUNT", "TEXTSIZE", "FMTONLY", "NOEXEC", "SHOWPLAN_XML" };

        /// <summary>CREATE/DROP of objects SQLite has no counterpart for; they have no effect here.</summary>
        private static readonly HashSet<string> IgnoredObjects = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "FULLTEXT", "ASSEMBLY", "FUNCTION", "TYPE", "SCHEMA", "USER", "LOGIN", "STATISTICS", "TRIGGER", "ROLE", "SYNONYM", "EVENT", "CERTIFICATE", "SEQUENCE", "XML", "PARTITION", "SERVER" };

        private static int tableVariableCount;
        private readonly SqlConnection connection;
        private readonly Dictionary<string, object> vars;
        private readonly List<string> tableVariables = new List<string>();

        /// <summary>The status a RETURN statement gave (0 when the batch ran to its end), once the batch has run.</summary>
        public int ReturnStatus { get; private set; }

        /// <summary>The runner of the procedure body a CommandType.StoredProcedure call ran: its variables hold the OUTPUT values.</summary>
        public TSqlRunner Callee { get; private set; }

        /// <summary>The value a variable of this batch holds, or false when the batch has no such variable.</summary>
        public bool TryGetVariable(string name, out object value) => vars.TryGetValue(NormalizeName(name), out value);

        public TSqlRunner(SqlConnection connection, Dictionary<string, object> vars)
        {
            this.connection = connection;
            this.vars = vars;
        }

        public static string NormalizeName(string name)
        {
            if (string.IsNullOrEmpty(name)) return name;
            return (name[0] == '@' ? name : "@" + name).ToLowerInvariant();
        }

        /// <summary>The statements of a text batch, run in order as the caller pulls them.</summary>
        public IEnumerable<SqlUnit> RunBatch(string sql)
        {
            var block = TSqlBatchParser.Parse(sql);
            try
            {
                using (var e = Run(block).GetEnumerator())
                {
                    while (true)
                    {
                        try
                        {
                            if (!e.MoveNext()) yield break;
                        }
                        catch (ReturnSignal r)
                        {
                            ReturnStatus = r.Status == null || r.Status is DBNull ? 0 : Convert.ToInt32(r.Status, CultureInfo.InvariantCulture);
                            yield break;
                        }
                        yield return e.Current;
                    }
                }
            }
            finally
            {
                foreach (var name in tableVariables)
                    if (connection.State == System.Data.ConnectionState.Open)
                        Exec("DROP TABLE IF EXISTS temp.\"" + name + "\"", new Dictionary<string, object>());
            }
        }

        /// <summary>A stored procedure call: CommandType.StoredProcedure or EXEC name args.</summary>
        public IEnumerable<SqlUnit> RunProcedure(string name, Dictionary<string, object> args, List<object> positional)
        {
            string bare = SqlStubFunctions.BareName(name.Trim());
            switch (bare.ToLowerInvariant())
            {
                case "sp_spaceused":
                    return new[] { SpaceUsed(args.Values.FirstOrDefault() ?? positional.FirstOrDefault()) };
                case "sp_fulltext_database":
                case "sp_configure":
                case "sp_addextendedproperty":
                case "sp_updateextendedproperty":
                case "sp_dropextendedproperty":
                case "sp_add_trusted_assembly":
                case "sp_drop_trusted_assembly":
                case "sp_delete_database_backuphistory":
                case "sp_fulltext_catalog":
                case "sp_fulltext_table":
                case "sp_fulltext_column":
                case "sp_recompile":
                case "sp_updatestats":
                case "sp_addrole":
                case "sp_droprole":
                case "sp_addrolemember":
                case "sp_droprolemember":
                case "sp_grantdbaccess":
                case "sp_revokedbaccess":
                    // server settings, and the users and roles of a database (no logins here): no effect.
                    return Enumerable.Empty<SqlUnit>();
                case "sp_executesql":
                    {
                        var all = positional.Concat(args.Values).ToList();
                        string stmt = Convert.ToString(positional.Count > 0 ? positional[0] : args.Values.First(), CultureInfo.InvariantCulture);
                        var inner = new Dictionary<string, object>();
                        foreach (var kv in args)
                            if (kv.Key != "@stmt" && kv.Key != "@params") inner[kv.Key] = kv.Value;
                        // sp_executesql ignores the @params declaration and runs the statement in
                        // a fresh variable scope holding only the named arguments. Values that the
                        // inner batch assigns are never copied back, so its OUTPUT parameters keep
                        // their old values, unlike SQL Server.
                        return new TSqlRunner(connection, inner).RunBatch(stmt);
                    }
            }
            string[] proc = LoadProcedure(bare);
            if (proc == null)
                throw SqlException.Create(2812, 16, $"Could not find stored procedure '{bare}'.");
            // A procedure whose body is EXTERNAL NAME always fails here with error 6522, while SQL
            // Server runs SQL CLR procedures.
            if (proc[1].TrimStart().StartsWith("EXTERNAL", StringComparison.OrdinalIgnoreCase))
                throw SqlException.Create(6522, 16, $"The SQL Server stand-in cannot run the SQL CLR procedure '{bare}' ({proc[1].Trim().TrimEnd(';')}).");
            var scope = new Dictionary<string, object>();
            var paramLines = proc[0].Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < paramLines.Length; i++)
            {
                var parts = paramLines[i].Split('\t');
                string pname = NormalizeName(parts[0]);
                if (args.TryGetValue(pname, out var v)) scope[pname] = v;
                else if (i < positional.Count) scope[pname] = positional[i];
                else if (parts.Length > 1 && parts[1].Length > 0) scope[pname] = Scalar("SELECT " + new TSqlTranslator(scope).Translate(TSqlTokenizer.Tokenize(parts[1])), scope);
                else throw SqlException.Create(201, 16, $"Procedure or function '{bare}' expects parameter '{parts[0]}', which was not supplied.");
            }
            Callee = new TSqlRunner(connection, scope);
            return Callee.RunBatch(proc[1]);
        }

        private string[] LoadProcedure(string name)
        {
            using (var cmd = connection.NewInnerCommand())
            {
                cmd.CommandText = "SELECT params, body FROM main.sqlstub_procedures WHERE name = $n";
                cmd.Parameters.AddWithValue("$n", name);
                try
                {
                    using (var r = cmd.ExecuteReader())
                        return r.Read() ? new[] { r.GetString(0), r.GetString(1) } : null;
                }
                catch (SqliteException)
                {
                    return null;
                }
            }
        }

        private SqlUnit SpaceUsed(object objname)
        {
            if (objname == null || objname is DBNull)
                return new SqlUnit { Sql = "SELECT db_name() AS database_name, printf('%.2f MB', (SELECT page_count * page_size FROM pragma_page_count(), pragma_page_size()) / 1048576.0) AS database_size, printf('%.2f MB', (SELECT freelist_count * page_size FROM pragma_freelist_count(), pragma_page_size()) / 1048576.0) AS \"unallocated space\"", Params = new Dictionary<string, object>(), IsQuery = true };
            string table = SqlStubFunctions.BareName(Convert.ToString(objname, CultureInfo.InvariantCulture));
            string q = "\"" + table.Replace("\"", "\"\"") + "\"";
            // reserved: the bytes the table's rows take, in KB, as sp_spaceused writes it.
            string bytes = $"(SELECT COALESCE(SUM(LENGTH(CAST(x.rowid AS TEXT))), 0) FROM {q} x)";
            try
            {
                using (var cmd = connection.NewInnerCommand())
                {
                    cmd.CommandText = "SELECT group_concat('COALESCE(LENGTH(x.\"' || replace(name, '\"', '\"\"') || '\"), 0)', ' + ') FROM pragma_table_info($t)";
                    cmd.Parameters.AddWithValue("$t", table);
                    var cols = cmd.ExecuteScalar() as string;
                    if (!string.IsNullOrEmpty(cols)) bytes = $"(SELECT COALESCE(SUM({cols}), 0) FROM {q} x)";
                }
            }
            catch (SqliteException ex)
            {
                throw SqlException.From(ex);
            }
            // index_size and unused are always '0 KB', and reserved is the same figure as data:
            // the summed length of every column value, rounded up to KB. SQL Server counts the
            // pages it has allocated instead.
            return new SqlUnit
            {
                Sql = $"SELECT $name AS name, CAST((SELECT COUNT(*) FROM {q}) AS TEXT) AS rows, CAST(({bytes} + 1023) / 1024 AS TEXT) || ' KB' AS reserved, CAST(({bytes} + 1023) / 1024 AS TEXT) || ' KB' AS data, '0 KB' AS index_size, '0 KB' AS unused",
                Params = new Dictionary<string, object> { { "$name", table } },
                IsQuery = true
            };
        }

        private IEnumerable<SqlUnit> Run(SqlNode node)
        {
            switch (node)
            {
                case BlockNode b:
                    foreach (var item in b.Items)
                        foreach (var u in Run(item))
                            yield return u;
                    break;
                case IfNode i:
                    {
                        string cond = new TSqlTranslator(vars).Translate(i.Condition);
                        object v = Scalar("SELECT CASE WHEN " + cond + " THEN 1 ELSE 0 END", vars);
                        var branch = Convert.ToInt64(v, CultureInfo.InvariantCulture) == 1 ? i.Then : i.Else;
                        if (branch != null)
                            foreach (var u in Run(branch))
                                yield return u;
                    }
                    break;
                case ProcNode p:
                    // CREATE PROCEDURE only stores the parameter list and body text in
                    // main.sqlstub_procedures; the body is parsed when it is called. A syntax
                    // error in it therefore surfaces at EXEC time, not at CREATE time as in SQL
                    // Server.
                    SaveProcedure(p);
                    break;
                case SimpleNode s:
                    foreach (var u in RunSimple(s))
                        yield return u;
                    break;
            }
        }

        private void SaveProcedure(ProcNode p)
        {
            var sb = new StringBuilder();
            foreach (var (name, def) in p.Params)
                sb.Append(name).Append('\t').Append(def == null ? "" : TSqlTokenizer.Join(def)).Append('\n');
            Exec("INSERT OR REPLACE INTO main.sqlstub_procedures(name, params, body) VALUES ($n, $p, $b)",
                new Dictionary<string, object> { { "$n", p.Name }, { "$p", sb.ToString() }, { "$b", p.Body } });
        }

        private SqlUnit Unit(string sql, bool isQuery) => new SqlUnit { Sql = sql, Params = new Dictionary<string, object>(vars), IsQuery = isQuery };

        private static List<Tok> Sig(List<Tok> t) => t.Where(x => x.Kind != TokKind.Ws).ToList();

        private IEnumerable<SqlUnit> RunSimple(SimpleNode node)
        {
            var toks = node.Toks;
            var sig = Sig(toks);
            if (sig.Count == 0) yield break;
            string w0 = sig[0].Kind == TokKind.Word ? sig[0].Text.ToUpperInvariant() : "";
            string w1 = sig.Count > 1 ? sig[1].Text.ToUpperInvariant() : "";
            var tr = new TSqlTranslator(vars);
            switch (w0)
            {
                case "CREATE":
                    {
                        int k = 1;
                        while (k < sig.Count && (sig[k].Is("UNIQUE") || sig[k].Is("CLUSTERED") || sig[k].Is("NONCLUSTERED") || sig[k].Is("OR") || sig[k].Is("ALTER"))) k++;
                        string what = k < sig.Count ? sig[k].Text.ToUpperInvariant() : "";
                        if (what == "DATABASE") { SqlStubEngine.CreateDatabase(sig[k + 1].Text); yield break; }
                        if (what == "ASSEMBLY") { SqlClrFunctions.CreateAssembly(connection, sig); yield break; }
                        if (what == "FUNCTION" && SqlClrFunctions.CreateFunction(connection, sig, k)) yield break;
                        // CREATE of a TYPE, SCHEMA, TRIGGER, SEQUENCE, non-CLR FUNCTION, USER or
                        // any other object in IgnoredObjects succeeds without creating anything,
                        // whereas SQL Server creates the object.
                        if (IgnoredObjects.Contains(what)) yield break;
                        if (what == "TABLE") { yield return Unit(CreateTable(toks), false); yield break; }
                        if (what == "VIEW" && sig.Any(x => x.Is("ALTER"))) yield return Unit("DROP VIEW IF EXISTS \"" + sig[k + 1].Text + "\"", false);
                        yield return Unit(tr.Translate(toks), false);
                        yield break;
                    }
                case "DROP":
                    {
                        if (w1 == "DATABASE") { SqlStubEngine.DropDatabase(sig[2].Text); yield break; }
                        if (w1 == "PROCEDURE" || w1 == "PROC")
                        {
                            var name = sig.Last();
                            Exec("DELETE FROM main.sqlstub_procedures WHERE name = $n", new Dictionary<string, object> { { "$n", name.Text } });
                            yield break;
                        }
                        if (w1 == "ASSEMBLY") { SqlClrFunctions.DropAssembly(connection, sig.Last().Text); yield break; }
                        if (w1 == "FUNCTION") { SqlClrFunctions.DropFunction(connection, sig.Last().Text); yield break; }
                        if (IgnoredObjects.Contains(w1)) yield break;
                        if (w1 == "INDEX")
                        {
                            // DROP INDEX ix ON t / DROP INDEX t.ix
                            int on = sig.FindIndex(x => x.Is("ON"));
                            var nameToks = on > 0 ? sig.GetRange(2, on - 2) : sig.Skip(2).ToList();
                            bool ifExists = nameToks.Count > 2 && nameToks[0].Is("IF");
                            string ix = nameToks.Last().Text;
                            yield return Unit("DROP INDEX " + (ifExists ? "IF EXISTS " : "") + "\"" + ix + "\"", false);
                            yield break;
                        }
                        yield return Unit(tr.Translate(toks), false);
                        yield break;
                    }
                case "ALTER":
                    {
                        if (w1 != "TABLE") yield break; // ALTER DATABASE/INDEX/FULLTEXT/ASSEMBLY: settings of a server
                        foreach (var u in AlterTable(toks)) yield return u;
                        yield break;
                    }
                // USE does not switch the connection's database and PRINT sends no message. In SQL
                // Server, USE changes the current database and PRINT raises
                // SqlConnection.InfoMessage.
                case "USE": case "PRINT": case "RECONFIGURE": case "DBCC": case "GO": case "CHECKPOINT":
                    yield break;
                case "BEGIN": case "COMMIT": case "ROLLBACK": case "SAVE":
                    // transactions inside a batch: the batch runs in the command's transaction.
                    yield break;
                case "RETURN":
                    throw new ReturnSignal(sig.Count > 1 ? Value(toks.Skip(toks.IndexOf(sig[1])).ToList()) : null);
                case "GRANT": case "DENY": case "REVOKE":
                    // rights of database users and roles: there are no logins here, so they have no effect.
                    yield break;
                case "RAISERROR":
                case "THROW":
                    {
                        var arg = sig.FirstOrDefault(x => x.Kind == TokKind.Str || x.Kind == TokKind.Var);
                        string msg = arg == null ? "Error raised by the batch." : arg.Kind == TokKind.Str ? arg.Text.Trim('\'').Replace("''", "'") : Convert.ToString(vars.TryGetValue(arg.Text.ToLowerInvariant(), out var mv) ? mv : null, CultureInfo.InvariantCulture);
                        // Every RAISERROR and THROW becomes error 50000 with severity 16, and its
                        // message is the first string or variable in the statement. The given
                        // error number, severity, state and %-format arguments are dropped. A
                        // RAISERROR of severity 10 or lower still throws here, where SQL Server
                        // only sends an informational message.
                        throw SqlException.Create(50000, 16, msg);
                    }
                case "TRUNCATE":
                    // TRUNCATE TABLE becomes DELETE FROM, which in SQLite leaves the AUTOINCREMENT
                    // counter as it was. New rows therefore continue after the old highest id,
                    // while SQL Server's TRUNCATE resets the IDENTITY seed.
                    yield return Unit("DELETE FROM " + tr.Translate(toks.SkipWhile(x => !x.Is("TABLE")).Skip(1).ToList()), false);
                    yield break;
                case "SET":
                    {
                        if (sig.Count > 1 && sig[1].Kind == TokKind.Var)
                        {
                            int eq = toks.FindIndex(x => x.Kind == TokKind.Op && (x.Text == "=" || x.Text == "+=" || x.Text == "-="));
                            string op = toks[eq].Text;
                            var expr = tr.Translate(toks.Skip(eq + 1).ToList());
                            string vname = sig[1].Text.ToLowerInvariant();
                            if (op != "=")
                                expr = "@" + vname.TrimStart('@') + (op == "+=" ? (vars.TryGetValue(vname, out var cur) && cur is string ? " || " : " + ") : " - ") + "(" + expr + ")";
                            vars[vname] = Scalar("SELECT " + expr, vars);
                            yield break;
                        }
                        if (sig.Count > 1 && IgnoredSet.Contains(sig[1].Text)) yield break;
                        // Any SET option outside IgnoredSet throws error 102 here, though SQL
                        // Server accepts it.
                        throw SqlException.Create(102, 15, $"Incorrect syntax near '{w1}'. The SQL Server stand-in does not support this SET option.");
                    }
                case "DECLARE":
                    {
                        foreach (var part in SplitTopComma(toks.SkipWhile(x => !x.Is("DECLARE")).Skip(1).ToList()))
                        {
                            var ps = Sig(part);
                            if (ps.Count == 0) continue;
                            if (ps.Count > 1 && ps[0].Kind == TokKind.Var && ps[1].Is("TABLE"))
                            {
                                // a table variable is a temporary table for the rest of the batch
                                var table = new TableVariable("sqlstub_tv" + System.Threading.Interlocked.Increment(ref tableVariableCount) + "_" + ps[0].Text.TrimStart('@'));
                                var defs = part.SkipWhile(x => !x.Is("TABLE")).Skip(1).ToList();
                                var create = new List<Tok> { new Tok(TokKind.Word, "CREATE"), new Tok(TokKind.Ws, " "), new Tok(TokKind.Word, "TEMP"), new Tok(TokKind.Ws, " "), new Tok(TokKind.Word, "TABLE"), new Tok(TokKind.Ws, " "), new Tok(TokKind.QIdent, table.Name), new Tok(TokKind.Ws, " ") };
                                create.AddRange(defs);
                                Exec(CreateTable(create), vars);
                                vars[ps[0].Text.ToLowerInvariant()] = table;
                                tableVariables.Add(table.Name);
                                continue;
                            }
                            if (ps[0].Kind != TokKind.Var || (ps.Count > 1 && ps[1].Is("CURSOR")))
                                throw SqlException.Create(102, 15, "Incorrect syntax near 'DECLARE'. The SQL Server stand-in supports scalar and table variables only.");
                            string vname = ps[0].Text.ToLowerInvariant();
                            int eq = part.FindIndex(x => x.IsOp("="));
                            vars[vname] = eq < 0 ? null : Scalar("SELECT " + new TSqlTranslator(vars).Translate(part.Skip(eq + 1).ToList()), vars);
                            if (vars[vname] is DBNull) vars[vname] = null;
                        }
                        yield break;
                    }
                case "EXEC":
                case "EXECUTE":
                    foreach (var u in Exec(toks)) yield return u;
                    yield break;
                case "WHILE": case "OPEN": case "FETCH": case "CLOSE": case "DEALLOCATE": case "MERGE":
                    // WHILE loops, cursors and MERGE throw error 102 here, while SQL Server runs
                    // them.
                    throw SqlException.Create(102, 15, $"Incorrect syntax near '{sig[0].Text}'. The SQL Server stand-in does not run {w0} statements.");
                case "INSERT":
                    {
                        if (!sig[1].Is("INTO"))
                        {
                            int at = toks.IndexOf(sig[0]);
                            toks = toks.Take(at + 1).Concat(new[] { new Tok(TokKind.Ws, " "), new Tok(TokKind.Word, "INTO") }).Concat(toks.Skip(at + 1)).ToList();
                        }
                        toks = WithColumnList(toks);
                        yield return Unit(tr.Translate(toks), false);
                        yield break;
                    }
                case "DELETE":
                    {
                        if (!sig[1].Is("FROM") && !sig[1].Is("TOP"))
                        {
                            int at = toks.IndexOf(sig[0]);
                            toks = toks.Take(at + 1).Concat(new[] { new Tok(TokKind.Ws, " "), new Tok(TokKind.Word, "FROM") }).Concat(toks.Skip(at + 1)).ToList();
                        }
                        yield return Unit(tr.Translate(toks), false);
                        yield break;
                    }
                case "SELECT":
                    {
                        // SELECT @v = expr, ... assigns instead of returning rows
                        if (sig.Count > 2 && sig[1].Kind == TokKind.Var && sig[2].IsOp("="))
                        {
                            var names = new List<string>();
                            var rewritten = new List<Tok>();
                            int depth = 0;
                            for (int i = 0; i < toks.Count; i++)
                            {
                                var t = toks[i];
                                if (t.Kind == TokKind.LParen) depth++;
                                if (t.Kind == TokKind.RParen) depth--;
                                if (depth == 0 && t.Kind == TokKind.Var)
                                {
                                    int j = i + 1;
                                    while (j < toks.Count && toks[j].Kind == TokKind.Ws) j++;
                                    var prev = rewritten.LastOrDefault(x => x.Kind != TokKind.Ws);
                                    if (j < toks.Count && toks[j].IsOp("=") && prev != null && (prev.Is("SELECT") || prev.Kind == TokKind.Comma))
                                    {
                                        names.Add(t.Text.ToLowerInvariant());
                                        i = j;
                                        continue;
                                    }
                                }
                                rewritten.Add(t);
                            }
                            using (var cmd = connection.NewInnerCommand())
                            {
                                cmd.CommandText = tr.Translate(rewritten);
                                AddParams(cmd, vars);
                                using (var r = cmd.ExecuteReader())
                                    while (r.Read())
                                        for (int k = 0; k < names.Count; k++)
                                            vars[names[k]] = r.IsDBNull(k) ? null : r.GetValue(k);
                            }
                            yield break;
                        }
                        yield return Unit(tr.Translate(toks), true);
                        yield break;
                    }
                case "WITH":
                case "VALUES":
                    yield return Unit(tr.Translate(toks), true);
                    yield break;
                default:
                    if (sig[0].Kind == TokKind.Word && sig.Count == 1 || (sig.Count > 1 && (sig[1].Kind == TokKind.Var || sig[1].Kind == TokKind.Str || sig[1].Kind == TokKind.Num) && w0 != "UPDATE"))
                    {
                        // a procedure named without EXEC at the start of a batch
                        foreach (var u in Exec(new List<Tok> { new Tok(TokKind.Word, "EXEC"), new Tok(TokKind.Ws, " ") }.Concat(toks).ToList())) yield return u;
                        yield break;
                    }
                    yield return Unit(tr.Translate(toks), false);
                    yield break;
            }
        }

        /// <summary>
        /// INSERT INTO t VALUES (..) without a column list: SQL Server leaves out the IDENTITY column,
        /// so the list of the other columns is written in.
        /// </summary>
        private List<Tok> WithColumnList(List<Tok> toks)
        {
            var sig = Sig(toks);
            int into = sig.FindIndex(x => x.Is("INTO"));
            int k = into + 1;
            var nameToks = new List<Tok>();
            while (k < sig.Count && (sig[k].Kind == TokKind.Word || sig[k].Kind == TokKind.QIdent || sig[k].Kind == TokKind.Dot) && !sig[k].Is("VALUES") && !sig[k].Is("SELECT"))
                nameToks.Add(sig[k++]);
            if (k >= sig.Count || !(sig[k].Is("VALUES") || sig[k].Is("SELECT")) || nameToks.Count == 0) return toks;
            string table = nameToks.Last().Text;
            var columns = new List<string>();
            bool identity = false;
            using (var cmd = connection.NewInnerCommand())
            {
                cmd.CommandText = "SELECT name, type, pk FROM pragma_table_info($t) ORDER BY cid";
                cmd.Parameters.AddWithValue("$t", table);
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        if (r.GetInt64(2) == 1 && r.GetString(1) == "INTEGER") { identity = true; continue; }
                        columns.Add(r.GetString(0));
                    }
            }
            if (!identity || columns.Count == 0) return toks;
            int at = toks.IndexOf(sig[k]);
            var list = new Tok(TokKind.Word, "(" + string.Join(", ", columns.Select(c => "\"" + c.Replace("\"", "\"\"") + "\"")) + ") ");
            return toks.Take(at).Concat(new[] { list }).Concat(toks.Skip(at)).ToList();
        }

        private static List<List<Tok>> SplitTopComma(List<Tok> toks)
        {
            var parts = new List<List<Tok>> { new List<Tok>() };
            int depth = 0;
            foreach (var t in toks)
            {
                if (t.Kind == TokKind.LParen) depth++;
                else if (t.Kind == TokKind.RParen) depth--;
                if (depth == 0 && t.Kind == TokKind.Comma) { parts.Add(new List<Tok>()); continue; }
                parts[parts.Count - 1].Add(t);
            }
            return parts;
        }

        private IEnumerable<SqlUnit> Exec(List<Tok> toks)
        {
            var rest = toks.SkipWhile(x => !(x.Is("EXEC") || x.Is("EXECUTE"))).Skip(1).ToList();
            var sig = Sig(rest);
            // EXEC @rc = proc ...
            if (sig.Count > 2 && sig[0].Kind == TokKind.Var && sig[1].IsOp("="))
            {
                int eq = rest.IndexOf(sig[1]);
                rest = rest.Skip(eq + 1).ToList();
                sig = Sig(rest);
            }
            if (sig.Count > 0 && sig[0].Kind == TokKind.LParen)
            {
                // EXEC ('dynamic sql')
                int open = rest.IndexOf(sig[0]);
                int close = open, depth = 0;
                for (int i = open; i < rest.Count; i++)
                {
                    if (rest[i].Kind == TokKind.LParen) depth++;
                    else if (rest[i].Kind == TokKind.RParen) { depth--; if (depth == 0) { close = i; break; } }
                }
                var text = Convert.ToString(Scalar("SELECT " + new TSqlTranslator(vars).Translate(rest.GetRange(open + 1, close - open - 1)), vars), CultureInfo.InvariantCulture);
                return new TSqlRunner(connection, new Dictionary<string, object>()).RunBatch(text);
            }
            // procedure name: a.b.c
            var nameParts = new List<string>();
            int idx = 0;
            while (idx < sig.Count)
            {
                nameParts.Add(sig[idx].Text);
                if (idx + 1 < sig.Count && sig[idx + 1].Kind == TokKind.Dot) { idx += 2; continue; }
                idx++;
                break;
            }
            var argToks = sig.Count > idx ? rest.Skip(rest.IndexOf(sig[idx])).ToList() : new List<Tok>();
            var named = new Dictionary<string, object>();
            var positional = new List<object>();
            foreach (var part in SplitTopComma(argToks))
            {
                var ps = Sig(part);
                if (ps.Count == 0) continue;
                // OUTPUT and OUT are only removed, so an EXEC inside a batch never writes output
                // values back into the caller's variables, unlike SQL Server. Only a
                // CommandType.StoredProcedure call exposes them, through Callee.
                if (ps.Count > 0 && (ps.Last().Is("OUTPUT") || ps.Last().Is("OUT"))) part.RemoveAt(part.LastIndexOf(ps.Last()));
                int eq = part.FindIndex(x => x.IsOp("="));
                if (ps.Count > 2 && ps[0].Kind == TokKind.Var && ps[1].IsOp("="))
                    named[NormalizeName(ps[0].Text)] = Value(part.Skip(eq + 1).ToList());
                else
                    positional.Add(Value(part));
            }
            return RunProcedure(string.Join(".", nameParts), named, positional);
        }

        private object Value(List<Tok> expr)
        {
            var v = Scalar("SELECT " + new TSqlTranslator(vars).Translate(expr), vars);
            return v is DBNull ? null : v;
        }

        private IEnumerable<SqlUnit> AlterTable(List<Tok> toks)
        {
            var sig = Sig(toks);
            int addIdx = sig.FindIndex(x => x.Is("ADD") || x.Is("DROP") || x.Is("ALTER") && sig.IndexOf(x) > 1 || x.Is("WITH") || x.Is("NOCHECK") || x.Is("CHECK"));
            if (addIdx < 0) yield break;
            var tableToks = toks.GetRange(0, toks.IndexOf(sig[addIdx])).SkipWhile(x => !x.Is("TABLE")).Skip(1).ToList();
            string table = new TSqlTranslator(vars).Translate(tableToks).Trim();
            var verb = sig[addIdx];
            var after = toks.Skip(toks.IndexOf(verb) + 1).ToList();
            var afterSig = Sig(after);
            if (verb.Is("ADD"))
            {
                if (afterSig.Count > 0 && (afterSig[0].Is("CONSTRAINT") || afterSig[0].Is("PRIMARY") || afterSig[0].Is("FOREIGN") || afterSig[0].Is("UNIQUE") || afterSig[0].Is("DEFAULT") || afterSig[0].Is("CHECK")))
                    yield break; // table constraints cannot be added to a SQLite table: the scripts declare them in CREATE TABLE
                foreach (var col in SplitTopComma(after))
                    if (Sig(col).Count > 0)
                        yield return Unit("ALTER TABLE " + table + " ADD COLUMN " + new TSqlTranslator(vars).Translate(ColumnDef(col, out _)), false);
                yield break;
            }
            if (verb.Is("DROP"))
            {
                if (afterSig.Count > 0 && afterSig[0].Is("COLUMN"))
                {
                    foreach (var col in SplitTopComma(after.Skip(after.IndexOf(afterSig[0]) + 1).ToList()))
                        if (Sig(col).Count > 0)
                            yield return Unit("ALTER TABLE " + table + " DROP COLUMN " + new TSqlTranslator(vars).Translate(col), false);
                }
                yield break; // DROP CONSTRAINT: no named constraints to drop in SQLite
            }
            // ALTER TABLE ... ALTER COLUMN and other changes to a column's type throw error 102
            // here, while SQL Server applies them.
            throw SqlException.Create(102, 15, "Incorrect syntax near 'ALTER'. The SQL Server stand-in does not change column types.");
        }

        /// <summary>A column definition for SQLite: text columns compare without case as SQL Server's default collation does.</summary>
        private static List<Tok> ColumnDef(List<Tok> def, out bool identity)
        {
            identity = false;
            var res = new List<Tok>(def);
            var sig = Sig(res);
            if (sig.Count < 2) return res;
            int idIdx = res.FindIndex(x => x.Is("IDENTITY"));
            if (idIdx >= 0)
            {
                identity = true;
                int end = idIdx;
                int j = idIdx + 1;
                while (j < res.Count && res[j].Kind == TokKind.Ws) j++;
                if (j < res.Count && res[j].Kind == TokKind.LParen)
                {
                    while (res[j].Kind != TokKind.RParen) j++;
                    end = j;
                }
                // IDENTITY(seed, increment) is removed together with its arguments, so ids here
                // always start at 1 and step by 1 whatever seed and increment the script gives,
                // unlike SQL Server.
                res.RemoveRange(idIdx, end - idIdx + 1);
            }
            var typeTok = sig[1];
            string type = typeTok.Text.ToLowerInvariant();
            if (type == "hierarchyid")
            {
                // hierarchyid values keep SQL Server's depth-first order
                res.Insert(res.IndexOf(typeTok) + 1, new Tok(TokKind.Word, " COLLATE " + SqlHierarchyCodec.Collation));
            }
            else if (type.Contains("char") || type == "ntext" || type == "text")
            {
                int at = res.IndexOf(typeTok);
                int k = at + 1;
                while (k < res.Count && res[k].Kind == TokKind.Ws) k++;
                if (k < res.Count && res[k].Kind == TokKind.LParen)
                {
                    while (res[k].Kind != TokKind.RParen) k++;
                    at = k;
                }
                if (!res.Any(x => x.Is("COLLATE")))
                    res.Insert(at + 1, new Tok(TokKind.Word, " COLLATE NOCASE"));
            }
            return res;
        }

        private string CreateTable(List<Tok> toks)
        {
            int open = toks.FindIndex(x => x.Kind == TokKind.LParen);
            int depth = 0, close = -1;
            for (int i = open; i < toks.Count; i++)
            {
                if (toks[i].Kind == TokKind.LParen) depth++;
                else if (toks[i].Kind == TokKind.RParen) { depth--; if (depth == 0) { close = i; break; } }
            }
            var head = toks.Take(open).ToList();
            var defs = SplitTopComma(toks.GetRange(open + 1, close - open - 1));
            var tail = toks.Skip(close + 1).ToList();
            bool temp = Sig(head).Any(x => x.Kind == TokKind.Word && x.Text.StartsWith("#"));
            string identityColumn = null;
            var outDefs = new List<List<Tok>>();
            foreach (var def in defs)
            {
                var s = Sig(def);
                if (s.Count == 0) continue;
                bool isConstraint = s[0].Is("CONSTRAINT") || s[0].Is("PRIMARY") || s[0].Is("FOREIGN") || s[0].Is("UNIQUE") || s[0].Is("CHECK") || s[0].Is("INDEX");
                if (isConstraint) { outDefs.Add(def); continue; }
                var col = ColumnDef(def, out bool identity);
                if (identity) identityColumn = s[0].Text;
                outDefs.Add(col);
            }
            if (identityColumn != null)
            {
                // an IDENTITY key becomes SQLite's INTEGER PRIMARY KEY AUTOINCREMENT
                outDefs.RemoveAll(d =>
                {
                    var s = Sig(d);
                    int pk = s.FindIndex(x => x.Is("PRIMARY"));
                    if (pk < 0 || s[0].Kind != TokKind.Word || !(s[0].Is("CONSTRAINT") || s[0].Is("PRIMARY"))) return false;
                    var cols = s.Skip(pk).SkipWhile(x => x.Kind != TokKind.LParen).Skip(1).TakeWhile(x => x.Kind != TokKind.RParen)
                        .Where(x => x.Kind == TokKind.Word && !(x.Is("ASC") || x.Is("DESC")) || x.Kind == TokKind.QIdent).ToList();
                    return cols.Count == 1 && string.Equals(cols[0].Text, identityColumn, StringComparison.OrdinalIgnoreCase);
                });
                for (int i = 0; i < outDefs.Count; i++)
                {
                    var s = Sig(outDefs[i]);
                    if (string.Equals(s[0].Text, identityColumn, StringComparison.OrdinalIgnoreCase) && !(s[0].Is("CONSTRAINT")))
                        outDefs[i] = new List<Tok> { new Tok(TokKind.Ws, " "), s[0], new Tok(TokKind.Word, " INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL") };
                }
            }
            var all = new List<Tok>();
            foreach (var t in head)
            {
                // A #name table becomes a SQLite TEMP table, which the connection keeps until it
                // closes. SQL Server drops a local temp table when the batch or procedure that
                // created it ends.
                if (temp && t.Is("TABLE")) { all.Add(new Tok(TokKind.Word, "TEMP TABLE")); continue; }
                all.Add(t);
            }
            all.Add(new Tok(TokKind.LParen, "("));
            for (int i = 0; i < outDefs.Count; i++)
            {
                if (i > 0) all.Add(new Tok(TokKind.Comma, ","));
                all.AddRange(outDefs[i]);
            }
            all.Add(new Tok(TokKind.RParen, ")"));
            all.AddRange(tail);
            return new TSqlTranslator(vars).Translate(all);
        }

        internal void AddParams(SqliteCommand cmd, Dictionary<string, object> values) => Bind(cmd, values);

        /// <summary>Binds the values under the names the SQL spells; T-SQL names ignore case.</summary>
        internal static void Bind(SqliteCommand cmd, Dictionary<string, object> values)
        {
            foreach (var kv in values)
                if (kv.Key.StartsWith("$")) cmd.Parameters.AddWithValue(kv.Key, kv.Value ?? DBNull.Value);
            var seen = new HashSet<string>(StringComparer.Ordinal);
            foreach (var t in TSqlTokenizer.Tokenize(cmd.CommandText))
            {
                if (t.Kind != TokKind.Var || t.Text.StartsWith("@@") || !seen.Add(t.Text)) continue;
                if (values.TryGetValue(t.Text.ToLowerInvariant(), out var v))
                    cmd.Parameters.AddWithValue(t.Text, SqlStubEngine.ToStorage(v, null));
            }
        }

        private object Scalar(string sql, Dictionary<string, object> values)
        {
            using (var cmd = connection.NewInnerCommand())
            {
                cmd.CommandText = sql;
                AddParams(cmd, values);
                try
                {
                    var v = cmd.ExecuteScalar();
                    return v;
                }
                catch (SqliteException ex)
                {
                    throw SqlException.From(ex);
                }
            }
        }

        private void Exec(string sql, Dictionary<string, object> values)
        {
            using (var cmd = connection.NewInnerCommand())
            {
                cmd.CommandText = sql;
                AddParams(cmd, values);
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (SqliteException ex)
                {
                    throw SqlException.From(ex);
                }
            }
        }
    }
}
