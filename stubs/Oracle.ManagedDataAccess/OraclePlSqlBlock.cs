// Stand-in for Oracle.ManagedDataAccess (no Oracle server can be had here): anonymous PL/SQL blocks of the forms
// the code sends: [DECLARE name EXCEPTION; PRAGMA EXCEPTION_INIT(name, -n);] BEGIN statements [EXCEPTION WHEN name|OTHERS
// THEN statements] END; where a statement is a nested block, NULL, EXECUTE IMMEDIATE 'text' or one SQL statement.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Oracle.ManagedDataAccess.Client
{
    internal sealed class OraclePlSqlBlock
    {
        private readonly List<OraToken> tokens;
        private readonly Action<string> runStatement;
        private int at;

        private OraclePlSqlBlock(List<OraToken> tokens, Action<string> runStatement)
        {
            this.tokens = tokens;
            this.runStatement = runStatement;
        }

        /// <summary>Runs the block; each SQL statement (and each EXECUTE IMMEDIATE text) goes to runStatement.</summary>
        public static void Run(string text, Action<string> runStatement)
        {
            var tokens = OracleSqlTokenizer.Tokenize(text).Where(t => t.Kind != OraTokenKind.Space).ToList();
            var block = new OraclePlSqlBlock(tokens, runStatement);
            var exceptions = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            block.RunBlock(exceptions);
            // A missing ';' after the last END is accepted here, whereas Oracle requires it and
            // reports PLS-00103 at end-of-file.
            if (block.at < tokens.Count && tokens[block.at].IsSymbol(";")) block.at++;
            if (block.at < tokens.Count) throw Unsupported(tokens[block.at].Text);
        }

        private static OracleException Unsupported(string near) =>
            OracleException.Create(6550, "PLS-00103: Encountered the symbol \"" + near + "\" (this stand-in runs blocks of SQL statements, NULL, EXECUTE IMMEDIATE and exception handlers)");

        private OraToken Current => at < tokens.Count ? tokens[at] : throw Unsupported("end-of-file");

        private void Expect(string word)
        {
            if (!Current.IsWord(word) && !Current.IsSymbol(word)) throw Unsupported(Current.Text);
            at++;
        }

        private void RunBlock(Dictionary<string, int> outer)
        {
            var exceptions = new Dictionary<string, int>(outer, StringComparer.OrdinalIgnoreCase);
            if (Current.IsWord("DECLARE"))
            {
                at++;
                while (!Current.IsWord("BEGIN"))
                {
                    if (Current.IsWord("PRAGMA"))
                    {
                        // PRAGMA EXCEPTION_INIT(name, -n);
                        at++;
                        Expect("EXCEPTION_INIT");
                        Expect("(");
                        string name = Current.Name;
                        at++;
                        Expect(",");
                        bool negative = Current.IsSymbol("-");
                        if (negative) at++;
                        int number = int.Parse(Current.Text, CultureInfo.InvariantCulture);
                        at++;
                        Expect(")");
                        Expect(";");
                        // Oracle accepts only a negative error number, or 100, in EXCEPTION_INIT;
                        // this stub also takes a positive number and stores it with its sign
                        // flipped.
                        exceptions[name] = negative ? number : -number;
                    }
                    else
                    {
                        // name EXCEPTION;
                        string name = Current.Name;
                        at++;
                        Expect("EXCEPTION");
                        Expect(";");
                        if (!exceptions.ContainsKey(name)) exceptions[name] = 0;
                    }
                }
            }
            Expect("BEGIN");
            int bodyStart = at;
            int handlersAt = SkipStatements();
            OracleException raised = null;
            at = bodyStart;
            try
            {
                RunStatements(exceptions);
            }
            catch (OracleException ex)
            {
                raised = ex;
            }
            at = handlersAt;
            bool handled = raised == null;
            if (Current.IsWord("EXCEPTION"))
            {
                at++;
                while (Current.IsWord("WHEN"))
                {
                    at++;
                    bool matches = false;
                    while (true)
                    {
                        string name = Current.Name;
                        at++;
                        // Only names declared in this block or an enclosing one can match;
                        // Oracle's predefined exceptions such as NO_DATA_FOUND or DUP_VAL_ON_INDEX
                        // are not known here, so a handler naming one is skipped.
                        if (raised != null && !handled && (name == "OTHERS" || (exceptions.TryGetValue(name, out int n) && n != 0 && raised.Number == n)))
                            matches = true;
                        if (!Current.IsWord("OR")) break;
                        at++;
                    }
                    Expect("THEN");
                    if (matches)
                    {
                        handled = true;
                        RunStatements(exceptions);
                    }
                    else
                    {
                        SkipStatements();
                    }
                }
            }
            Expect("END");
            if (!handled) throw raised;
        }

        /// <summary>Moves past the statements of a block body or handler; returns where they end (EXCEPTION, WHEN or END).</summary>
        private int SkipStatements()
        {
            while (!(Current.IsWord("EXCEPTION") || Current.IsWord("WHEN") || Current.IsWord("END")))
            {
                if (Current.IsWord("BEGIN") || Current.IsWord("DECLARE"))
                {
                    SkipBlock();
                    Expect(";");
                    continue;
                }
                while (!Current.IsSymbol(";")) at++;
                at++;
            }
            return at;
        }

        private void SkipBlock()
        {
            if (Current.IsWord("DECLARE"))
                while (!Current.IsWord("BEGIN")) at++;
            Expect("BEGIN");
            SkipStatements();
            if (Current.IsWord("EXCEPTION"))
            {
                at++;
                while (Current.IsWord("WHEN"))
                {
                    while (!Current.IsWord("THEN")) at++;
                    at++;
                    SkipStatements();
                }
            }
            Expect("END");
        }

        private void RunStatements(Dictionary<string, int> exceptions)
        {
            while (!(Current.IsWord("EXCEPTION") || Current.IsWord("WHEN") || Current.IsWord("END")))
            {
                if (Current.IsWord("BEGIN") || Current.IsWord("DECLARE"))
                {
                    RunBlock(exceptions);
                    Expect(";");
                }
                else if (Current.IsWord("NULL"))
                {
                    at++;
                    Expect(";");
                }
                else if (Current.IsWord("EXECUTE") && at + 1 < tokens.Count && tokens[at + 1].IsWord("IMMEDIATE"))
                {
                    at += 2;
                    if (Current.Kind != OraTokenKind.String) throw Unsupported(Current.Text);
                    string text = Current.Text.Substring(1, Current.Text.Length - 2).Replace("''", "'");
                    at++;
                    Expect(";");
                    runStatement(text);
                }
                else
                {
                    // Any other statement, including PL/SQL statements such as RAISE, assignments
                    // or IF, is sent as SQL text up to the next ';'; Oracle would run these as
                    // PL/SQL.
                    int start = at;
                    while (!Current.IsSymbol(";")) at++;
                    string statement = string.Join(" ", tokens.Skip(start).Take(at - start).Select(t => t.Text));
                    at++;
                    runStatement(statement);
                }
            }
        }
    }
}
