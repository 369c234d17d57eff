#!/usr/bin/env python3
"""Writes the PL/SQL lexer token methods that the generated mTokens calls but that were not shipped.

Each one follows the pattern of the shipped keyword rules (mSQL92_RESERVED_ALL ... mPLSQL_RESERVED_CRASH):
the keyword's letters through the case-insensitive letter fragments mA..mZ, then the token type.
The keyword is the rule name after its SQL92_RESERVED_/PLSQL_RESERVED_/PLSQL_NON_RESERVED_ prefix.
Usage: gen_lexer_keywords.py <Grammars dir> > <Grammars dir>/PLSQLALLV1Lexer.Keywords.Restored.cs
"""
import re, sys, glob, os

gdir = sys.argv[1]
src = "".join(open(f, encoding="utf-8-sig").read() for f in sorted(glob.glob(os.path.join(gdir, "PLSQLALLV1Lexer*.cs")))
                                                          if not f.endswith("Restored.cs"))
called = set(re.findall(r"\b(m[A-Za-z0-9_]+)\(\)", src))
defined = set(re.findall(r"void\s+(m[A-Za-z0-9_]+)\s*\(", src))
missing = sorted(called - defined)

# fragments (no token of their own): called from other rules, not from mTokens
fragments = {"mMODEL_KEYWORD": "MODEL"}
special = {"mSQL92_RESERVED_EXCEPTION": ["EXCEPTION_KEYWORD"]}

def word(name):
    for p in ("SQL92_RESERVED_", "PLSQL_RESERVED_", "PLSQL_NON_RESERVED_"):
        if name.startswith(p):
            return name[len(p):]
    return name

out = []
for m in missing:
    rule = m[1:]
    if m in fragments:
        letters = list(fragments[m]); typed = False
    else:
        letters = list(word(rule)); typed = True
    calls = special.get(m, letters)
    text = " ".join(calls)
    out.append(f"        // $ANTLR start {rule}")
    out.append(f"        [GrammarRule(\"{rule}\")]")
    out.append(f"        private void {m}()")
    out.append("        {")
    out.append("            try")
    out.append("            {")
    if typed:
        out.append(f"                int _type = {rule};")
        out.append("                int _channel = TokenChannels.Default;")
    out.append(f"                // ( {text} )")
    out.append("                {")
    for c in calls:
        out.append(f"                m{c}(); ")
    out.append("                }")
    if typed:
        out.append("")
        out.append("                state.type = _type;")
        out.append("                state.channel = _channel;")
    out.append("            }")
    out.append("            finally ")
    out.append("            {")
    out.append("                ;")
    out.append("            }")
    out.append("        }")
    out.append(f"        // $ANTLR end {rule}")
    out.append("")
HEADER = """// Restored piece of the generated PL/SQL lexer: the 77 token rule methods that mTokens (and
// mPLSQL_NON_RESERVED_MODEL) call but that were not shipped. Written by
// tools/antlr-restore/plsql/gen_lexer_keywords.py in the pattern of the shipped keyword rules.
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class PLSQLALLV1Lexer : BaseLexer
    {"""
print(HEADER)
print("\n".join(out).rstrip())
print("    }\n}")
print(f"// {len(missing)} methods", file=sys.stderr)
