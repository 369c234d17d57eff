// Stand-in for Oracle.ManagedDataAccess (no Oracle server can be had here): the Oracle SQL forms the code sends,
// rewritten for SQLite: SYSDATE/SYSTIMESTAMP/USER, sequence.NEXTVAL/CURRVAL (taken from the schema's sequence
// table before the statement runs), calls of stored functions (inlined), ROWNUM (ROW_NUMBER() in a select list,
// LIMIT for "ROWNUM <= n" in a WHERE), MINUS, and the schema of CREATE TABLE/INDEX. DUAL, ALL_USERS, V$PARAMETER
// and DBA_ROLE_PRIVS are views of the session; SYS_CONTEXT, SYS_EXTRACT_UTC, TO_CHAR, TO_DATE, NVL ... are
// functions registered on it (OracleFunctions).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace Oracle.ManagedDataAccess.Client
{
    internal sealed class OracleSqlTranslator
    {
        private readonly OracleConnection connection;

        public OracleSqlTranslator(OracleConnection connection)
        {
            this.connection = connection;
        }

        private static List<OraToken> Significant(List<OraToken> tokens) => tokens.Where(t => t.Kind != OraTokenKind.Space).ToList();

        /// <summary>The SQLite text of one Oracle SQL statement (no PL/SQL, no trailing ';').</summary>
        public string Translate(string sql, int inlineDepth = 0)
        {
            var all = OracleSqlTokenizer.Tokenize(sql);
            var tokens = Significant(all);
            if (tokens.Count > 0 && tokens[tokens.Count - 1].IsSymbol(";"))
                throw OracleException.Create(911, "invalid character");
            AttachSchemas(tokens);
            if (tokens.Any(t => t.IsWord("ALL_USERS"))) connection.RefreshUsers();
            // token index in "all" of each significant token
            var output = all.Select(t => t.Text).ToList();
            var pos = new List<int>();
            for (int k = 0; k < all.Count; k++) if (all[k].Kind != OraTokenKind.Space) pos.Add(k);
            string userSchema = connection.UserSchema;

            bool createTable = tokens.Count > 2 && tokens[0].IsWord("CREATE") && (tokens[1].IsWord("TABLE") || (tokens[1].IsWord("GLOBAL") && tokens.Any(t => t.IsWord("TABLE"))));
            bool createIndex = tokens.Count > 2 && tokens[0].IsWord("CREATE") && (tokens[1].IsWord("INDEX") || (tokens[1].IsWord("UNIQUE") && tokens[2].IsWord("INDEX")));
            if (createTable || createIndex)
            {
                int nameAt = tokens.FindIndex(t => t.IsWord(createTable ? "TABLE" : "INDEX")) + 1;
                if (nameAt < tokens.Count && !(nameAt + 1 < tokens.Count && tokens[nameAt + 1].IsSymbol(".")))
                    output[pos[nameAt]] = OracleConnection.Quote(userSchema) + "." + tokens[nameAt].Text;
                if (createIndex)
                {
                    int on = tokens.FindIndex(t => t.IsWord("ON"));
                    if (on > 0 && on + 3 < tokens.Count && tokens[on + 2].IsSymbol("."))
                    {
                        // SQLite looks for an index's table in the index's own database, so
                        // dropping the schema here makes an index on another schema's table point
                        // at a same-named table in the user schema; Oracle indexes the named
                        // schema's table.
                        output[pos[on + 1]] = string.Empty;
                        output[pos[on + 2]] = string.Empty;
                    }
                }
            }

            for (int i = 0; i < tokens.Count; i++)
            {
                var t = tokens[i];
                bool afterDot = i > 0 && tokens[i - 1].IsSymbol(".");
                bool beforeDot = i + 1 < tokens.Count && tokens[i + 1].IsSymbol(".");
                if (t.Kind != OraTokenKind.Word || afterDot)
                {
                    if (t.IsName && !afterDot) TryRoutineOrSequence(tokens, pos, output, i, inlineDepth);
                    continue;
                }
                if (TryRoutineOrSequence(tokens, pos, output, i, inlineDepth)) continue;
                if (beforeDot) continue;
                if (t.IsWord("SYSDATE")) output[pos[i]] = "orastub_sysdate()";
                else if (t.IsWord("SYSTIMESTAMP")) output[pos[i]] = "orastub_systimestamp()";
                else if (t.IsWord("USER") && !(i + 1 < tokens.Count && tokens[i + 1].IsSymbol("("))) output[pos[i]] = "orastub_user()";
                else if (t.IsWord("MINUS")) output[pos[i]] = "EXCEPT";
                else if (t.IsWord("REFERENCES") && i + 3 < tokens.Count && tokens[i + 2].IsSymbol("."))
                {
                    // A foreign key to another schema's table likewise points here at a same-named
                    // table in the new table's own schema, since SQLite foreign keys cannot cross
                    // databases; Oracle allows the cross-schema reference.
                    output[pos[i + 1]] = string.Empty;
                    output[pos[i + 2]] = string.Empty;
                }
                else if (t.IsWord("ROWNUM")) RewriteRownum(tokens, pos, output, i);
            }
            return string.Concat(output);
        }

        /// <summary>Attaches the schemas named as qualifiers ("S".name) that exist as files.</summary>
        private void AttachSchemas(List<OraToken> tokens)
        {
            for (int i = 0; i + 2 < tokens.Count; i++)
            {
                if (tokens[i].IsName && tokens[i + 1].IsSymbol(".") && tokens[i + 2].IsName && !(i > 0 && tokens[i - 1].IsSymbol(".")))
                    connection.Attach(tokens[i].Name, false);
            }
        }

        /// <summary>[schema.]sequence.NEXTVAL / CURRVAL, and [schema.]function(...) of a stored function.</summary>
        private bool TryRoutineOrSequence(List<OraToken> tokens, List<int> pos, List<string> output, int i, int inlineDepth)
        {
            string schema = connection.UserSchema;
            int nameAt = i;
            if (i + 4 < tokens.Count && tokens[i + 1].IsSymbol(".") && tokens[i + 2].IsName)
            {
                // schema.sequence.NEXTVAL or schema.function(), when a schema of that name exists
                bool sequenceForm = tokens[i + 3].IsSymbol(".") && (tokens[i + 4].IsWord("NEXTVAL") || tokens[i + 4].IsWord("CURRVAL"));
                bool functionForm = tokens[i + 3].IsSymbol("(") && tokens[i + 4].IsSymbol(")");
                if ((sequenceForm || functionForm) && connection.Attach(tokens[i].Name, false))
                {
                    schema = tokens[i].Name;
                    nameAt = i + 2;
                }
            }
            // sequence
            if (nameAt + 2 < tokens.Count && tokens[nameAt + 1].IsSymbol(".") && (tokens[nameAt + 2].IsWord("NEXTVAL") || tokens[nameAt + 2].IsWord("CURRVAL")))
            {
                // Each NEXTVAL is fetched once per statement and written in as a literal, so every
                // row of an INSERT ... SELECT gets the same value, and two NEXTVAL in one row get
                // different ones; Oracle gives one value per row, shared by all references in that
                // row.
                long value = tokens[nameAt + 2].IsWord("NEXTVAL") ? NextValue(schema, tokens[nameAt].Name) : CurrentValue(schema, tokens[nameAt].Name);
                output[pos[i]] = value.ToString(CultureInfo.InvariantCulture);
                for (int k = i + 1; k <= nameAt + 2; k++) output[pos[k]] = string.Empty;
                return true;
            }
            // stored function called with no arguments
            if (nameAt + 2 < tokens.Count && tokens[nameAt + 1].IsSymbol("(") && tokens[nameAt + 2].IsSymbol(")") && inlineDepth < 8)
            {
                string body = RoutineBody(schema, tokens[nameAt].Name, "FUNCTION");
                if (body == null) return false;
                output[pos[i]] = "(" + Translate(body, inlineDepth + 1) + ")";
                for (int k = i + 1; k <= nameAt + 2; k++) output[pos[k]] = string.Empty;
                return true;
            }
            return false;
        }

        /// <summary>
        /// ROWNUM in a select list numbers the rows (ROW_NUMBER() OVER ()); "ROWNUM &lt;= n" (or &lt; n, = 1) in a WHERE
        /// keeps the first n rows: the condition becomes true and the query gets LIMIT n.
        /// </summary>
        private static void RewriteRownum(List<OraToken> tokens, List<int> pos, List<string> output, int i)
        {
            int d = tokens[i].Depth;
            string clause = null;
            for (int k = i - 1; k >= 0; k--)
            {
                var t = tokens[k];
                if (t.Depth < d) break;
                if (t.Depth > d || t.Kind != OraTokenKind.Word) continue;
                string w = t.Text.ToUpperInvariant();
                if (w == "SELECT" || w == "WHERE" || w == "FROM" || w == "ON" || w == "HAVING" || w == "ORDER" || w == "GROUP") { clause = w; break; }
            }
            if (clause == "SELECT")
            {
                output[pos[i]] = "ROW_NUMBER() OVER ()";
                return;
            }
            if (clause != "WHERE" || i + 2 >= tokens.Count) return;
            var op = tokens[i + 1];
            if (!(op.IsSymbol("<=") || op.IsSymbol("<") || op.IsSymbol("="))) return;
            int end = i + 2;
            while (end < tokens.Count)
            {
                var t = tokens[end];
                if (t.Depth < d) break;
                if (t.Depth == d && (t.IsWord("AND") || t.IsWord("OR") || t.IsWord("ORDER") || t.IsWord("GROUP") || t.IsWord("UNION"))) break;
                end++;
            }
            string expr = string.Join(" ", tokens.Skip(i + 2).Take(end - i - 2).Select(t => t.Text));
            string limit = op.IsSymbol("<") ? "(" + expr + ") - 1" : op.IsSymbol("=") ? "(CASE WHEN (" + expr + ") = 1 THEN 1 ELSE 0 END)" : "(" + expr + ")";
            // The LIMIT lands after any ORDER BY, so the rows are sorted before the first n are
            // kept; Oracle assigns ROWNUM before ORDER BY, so it keeps n rows and then sorts them.
            output[pos[i]] = "1 = 1";
            for (int k = i + 1; k < end; k++) output[pos[k]] = string.Empty;
            int scopeEnd = end;
            // the query ends at the ")" that closes its parenthesis (the one depth below) or at the end of the text
            while (scopeEnd < tokens.Count && tokens[scopeEnd].Depth >= d) scopeEnd++;
            if (scopeEnd < tokens.Count)
                output[pos[scopeEnd]] = " LIMIT " + limit + " " + output[pos[scopeEnd]];
            else
                output[output.Count - 1] += " LIMIT " + limit;
        }

        private long NextValue(string schema, string sequence)
        {
            string table = OracleConnection.Quote(schema) + ".orastub_sequences";
            using (var cmd = Command())
            {
                // The increment runs inside the connection's current transaction, so a rollback
                // undoes it; Oracle never rolls back a sequence increment.
                cmd.CommandText = "UPDATE " + table + " SET value = CASE WHEN started = 0 THEN value ELSE value + increment END, started = 1 WHERE name = $n; SELECT value FROM " + table + " WHERE name = $n";
                cmd.Parameters.AddWithValue("$n", sequence);
                object v = cmd.ExecuteScalar();
                if (v == null) throw OracleException.Create(2289, "sequence does not exist");
                long value = Convert.ToInt64(v, CultureInfo.InvariantCulture);
                connection.CurrentValues[schema + "." + sequence] = value;
                return value;
            }
        }

        private long CurrentValue(string schema, string sequence)
        {
            if (connection.CurrentValues.TryGetValue(schema + "." + sequence, out long v)) return v;
            throw OracleException.Create(8002, "sequence " + sequence + ".CURRVAL is not yet defined in this session");
        }

        private string RoutineBody(string schema, string name, string kind)
        {
            using (var cmd = Command())
            {
                cmd.CommandText = "SELECT body FROM " + OracleConnection.Quote(schema) + ".orastub_routines WHERE name = $n AND kind = $k";
                cmd.Parameters.AddWithValue("$n", name);
                cmd.Parameters.AddWithValue("$k", kind);
                return cmd.ExecuteScalar() as string;
            }
        }

        private SqliteCommand Command()
        {
            var cmd = connection.Inner.CreateCommand();
            cmd.Transaction = connection.Transaction?.Inner;
            return cmd;
        }

        /// <summary>
        /// CREATE ROLE name, DROP ROLE name, GRANT role[, ...] TO user[, ...], REVOKE role[, ...] FROM user[, ...]: roles are kept
        /// in the data dictionary (DBA_ROLES, DBA_ROLE_PRIVS). A grant of privileges (not roles) is accepted and has no effect:
        /// the stand-in checks no privileges. Returns false for any other statement.
        /// </summary>
        private bool TryRunRoleStatement(List<OraToken> tokens)
        {
            bool createRole = tokens[0].IsWord("CREATE") && tokens[1].IsWord("ROLE");
            bool dropRole = tokens[0].IsWord("DROP") && tokens[1].IsWord("ROLE");
            bool grant = tokens[0].IsWord("GRANT"), revoke = tokens[0].IsWord("REVOKE");
            if (!createRole && !dropRole && !grant && !revoke) return false;
            string dictionary = OracleConnection.Quote(OracleConnection.DictionarySchema);
            using (var cmd = Command())
            {
                if (createRole || dropRole)
                {
                    cmd.Parameters.AddWithValue("$n", tokens[2].Name);
                    if (createRole)
                    {
                        cmd.CommandText = "SELECT COUNT(*) FROM " + dictionary + ".orastub_roles WHERE name = $n";
                        if (Convert.ToInt64(cmd.ExecuteScalar(), CultureInfo.InvariantCulture) > 0 || OracleConnection.Schemas().Contains(tokens[2].Name))
                            throw OracleException.Create(1921, "role name '" + tokens[2].Name + "' conflicts with another user or role name");
                        cmd.CommandText = "INSERT INTO " + dictionary + ".orastub_roles(name) VALUES ($n)";
                        cmd.ExecuteNonQuery();
                        // the creator is granted the role it creates
                        cmd.Parameters.AddWithValue("$u", connection.UserSchema);
                        cmd.CommandText = "INSERT OR IGNORE INTO " + dictionary + ".orastub_role_grants(grantee, granted_role) VALUES ($u, $n)";
                        cmd.ExecuteNonQuery();
                        return true;
                    }
                    cmd.CommandText = "DELETE FROM " + dictionary + ".orastub_roles WHERE name = $n";
                    if (cmd.ExecuteNonQuery() == 0) throw OracleException.Create(1919, "role '" + tokens[2].Name + "' does not exist");
                    cmd.CommandText = "DELETE FROM " + dictionary + ".orastub_role_grants WHERE granted_role = $n";
                    cmd.ExecuteNonQuery();
                    return true;
                }
                int to = tokens.FindIndex(t => t.IsWord(grant ? "TO" : "FROM"));
                if (to < 2) throw OracleException.Create(990, "missing or invalid privilege");
                // GRANT ... ON object TO ...: an object privilege
                if (tokens.Take(to).Any(t => t.IsWord("ON"))) return true;
                var roles = tokens.Skip(1).Take(to - 1).Where(t => t.IsName).Select(t => t.Name).ToList();
                var grantees = tokens.Skip(to + 1).Where(t => t.IsName && !t.IsWord("WITH") && !t.IsWord("ADMIN") && !t.IsWord("OPTION")).Select(t => t.Name).ToList();
                foreach (string role in roles)
                {
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("$r", role);
                    // A role name that does not exist is also skipped here, whereas Oracle raises
                    // an error for it.
                    cmd.CommandText = "SELECT COUNT(*) FROM " + dictionary + ".orastub_roles WHERE name = $r";
                    // a system privilege (CREATE SESSION, ...)
                    if (Convert.ToInt64(cmd.ExecuteScalar(), CultureInfo.InvariantCulture) == 0) continue;
                    foreach (string grantee in grantees)
                    {
                        if (grantee != "PUBLIC" && !OracleConnection.Schemas().Contains(grantee))
                        {
                            cmd.CommandText = "SELECT COUNT(*) FROM " + dictionary + ".orastub_roles WHERE name = $g";
                            cmd.Parameters.AddWithValue("$g", grantee);
                            bool isRole = Convert.ToInt64(cmd.ExecuteScalar(), CultureInfo.InvariantCulture) > 0;
                            cmd.Parameters.RemoveAt("$g");
                            if (!isRole) throw OracleException.Create(1917, "user or role '" + grantee + "' does not exist");
                        }
                        cmd.Parameters.AddWithValue("$g", grantee);
                        cmd.CommandText = grant
                            ? "INSERT OR IGNORE INTO " + dictionary + ".orastub_role_grants(grantee, granted_role) VALUES ($g, $r)"
                            : "DELETE FROM " + dictionary + ".orastub_role_grants WHERE grantee = $g AND granted_role = $r";
                        // Revoking a role that was not granted deletes nothing and raises no
                        // error, where Oracle reports ORA-01951.
                        cmd.ExecuteNonQuery();
                        cmd.Parameters.RemoveAt("$g");
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Runs the statements that are not SQL for SQLite: CREATE/DROP SEQUENCE, CREATE [OR REPLACE] FUNCTION (a body
        /// "RETURN expression;") and PROCEDURE, DROP FUNCTION/PROCEDURE, roles and grants. Returns false for any other statement.
        /// </summary>
        public bool TryRunDefinition(string sql)
        {
            var tokens = Significant(OracleSqlTokenizer.Tokenize(sql));
            if (tokens.Count < 3) return false;
            if (TryRunRoleStatement(tokens)) return true;
            int k = 0;
            bool create = tokens[0].IsWord("CREATE"), drop = tokens[0].IsWord("DROP");
            if (!create && !drop) return false;
            k = 1;
            bool replace = false;
            if (create && tokens[1].IsWord("OR") && tokens[2].IsWord("REPLACE")) { replace = true; k = 3; }
            string kind = tokens[k].Text.ToUpperInvariant();
            if (kind != "SEQUENCE" && kind != "FUNCTION" && kind != "PROCEDURE") return false;
            k++;
            string schema = connection.UserSchema;
            if (k + 2 < tokens.Count && tokens[k + 1].IsSymbol("."))
            {
                schema = tokens[k].Name;
                if (!connection.Attach(schema, false)) throw OracleException.Create(1918, "user '" + schema + "' does not exist");
                k += 2;
            }
            string name = tokens[k].Name;
            k++;
            string q = OracleConnection.Quote(schema);
            using (var cmd = Command())
            {
                cmd.Parameters.AddWithValue("$n", name);
                if (kind == "SEQUENCE")
                {
                    if (drop)
                    {
                        cmd.CommandText = "DELETE FROM " + q + ".orastub_sequences WHERE name = $n";
                        if (cmd.ExecuteNonQuery() == 0) throw OracleException.Create(2289, "sequence does not exist");
                        return true;
                    }
                    // Only START WITH and INCREMENT BY are read, and MAXVALUE, MINVALUE and CYCLE
                    // are ignored; a descending sequence without START WITH starts at 1 here,
                    // where Oracle starts it at -1.
                    long start = 1, increment = 1;
                    for (; k < tokens.Count; k++)
                    {
                        if (tokens[k].IsWord("START") && k + 2 < tokens.Count) start = SignedNumber(tokens, k + 2);
                        else if (tokens[k].IsWord("INCREMENT") && k + 2 < tokens.Count) increment = SignedNumber(tokens, k + 2);
                    }
                    cmd.CommandText = "SELECT COUNT(*) FROM " + q + ".orastub_sequences WHERE name = $n";
                    if (Convert.ToInt64(cmd.ExecuteScalar(), CultureInfo.InvariantCulture) > 0 || ObjectExists(schema, name))
                        throw OracleException.Create(955, "name is already used by an existing object");
                    cmd.CommandText = "INSERT INTO " + q + ".orastub_sequences(name, value, increment, started) VALUES ($n, $v, $i, 0)";
                    cmd.Parameters.AddWithValue("$v", start);
                    cmd.Parameters.AddWithValue("$i", increment);
                    cmd.ExecuteNonQuery();
                    return true;
                }
                cmd.Parameters.AddWithValue("$k", kind);
                if (drop)
                {
                    cmd.CommandText = "DELETE FROM " + q + ".orastub_routines WHERE name = $n AND kind = $k";
                    if (cmd.ExecuteNonQuery() == 0) throw OracleException.Create(4043, "object " + name + " does not exist");
                    return true;
                }
                string body;
                if (kind == "FUNCTION")
                {
                    // FUNCTION name RETURN type {IS|AS} BEGIN RETURN expression; END;
                    int begin = tokens.FindIndex(k, t => t.IsWord("BEGIN"));
                    if (k >= tokens.Count || !tokens[k].IsWord("RETURN") || begin < 0 || begin + 1 >= tokens.Count || !tokens[begin + 1].IsWord("RETURN"))
                        throw OracleException.Create(6550, "PLS-00103: this stand-in runs functions without arguments whose body is RETURN expression;");
                    int semi = tokens.FindIndex(begin, t => t.IsSymbol(";"));
                    int endAt = semi < 0 ? -1 : semi + 1;
                    if (semi < 0 || endAt >= tokens.Count || !tokens[endAt].IsWord("END"))
                        throw OracleException.Create(6550, "PLS-00103: this stand-in runs functions whose body is RETURN expression;");
                    body = string.Join(" ", tokens.Skip(begin + 2).Take(semi - begin - 2).Select(t => t.Text));
                    // the expression must be one this stand-in can run
                    Translate("SELECT " + body + " FROM DUAL");
                }
                else
                {
                    int begin = tokens.FindIndex(k, t => t.IsWord("BEGIN"));
                    if (begin < 0 || !tokens[tokens.Count - 1].IsSymbol(";"))
                        throw OracleException.Create(6550, "PLS-00103: Encountered the symbol \"end-of-file\"");
                    body = string.Join(" ", tokens.Skip(begin).Select(t => t.Text));
                }
                cmd.CommandText = "SELECT COUNT(*) FROM " + q + ".orastub_routines WHERE name = $n";
                bool exists = Convert.ToInt64(cmd.ExecuteScalar(), CultureInfo.InvariantCulture) > 0;
                if ((exists && !replace) || ObjectExists(schema, name))
                    throw OracleException.Create(955, "name is already used by an existing object");
                cmd.CommandText = "INSERT OR REPLACE INTO " + q + ".orastub_routines(name, kind, body) VALUES ($n, $k, $b)";
                cmd.Parameters.AddWithValue("$b", body);
                cmd.ExecuteNonQuery();
                return true;
            }
        }

        private static long SignedNumber(List<OraToken> tokens, int k)
        {
            bool negative = tokens[k].IsSymbol("-");
            if (negative) k++;
            long v = long.Parse(tokens[k].Text, CultureInfo.InvariantCulture);
            return negative ? -v : v;
        }

        /// <summary>A table, view or index of that name in the schema.</summary>
        private bool ObjectExists(string schema, string name)
        {
            using (var cmd = Command())
            {
                cmd.CommandText = "SELECT COUNT(*) FROM " + OracleConnection.Quote(schema) + ".sqlite_master WHERE name = $n";
                cmd.Parameters.AddWithValue("$n", name);
                return Convert.ToInt64(cmd.ExecuteScalar(), CultureInfo.InvariantCulture) > 0;
            }
        }
    }
}
