#!/usr/bin/env python3
"""Lists the alternatives of a generated ANTLR 3 lexer's mTokens decision.

Reads the generated C# file holding `mTokens()` and prints, in alternative
order, the token rule method each `case N:` calls (one per line:
`N<TAB>mRULE`).  The DFA prediction pieces (<Lexer>.Restored.cs) list these
rules in this order, so that LexerTokenPrediction picks the longest match,
the earliest rule winning a tie, as ANTLR's mTokens DFA does.

usage: lexer_tokens.py <file-with-mTokens.cs>
       lexer_tokens.py <file-with-mTokens.cs> --emit <LexerClass> <DFAClass> <indent> [signed|unsigned]
           writes to stdout the partial piece of the (empty) DFA class that
           overrides Predict with LexerTokenPrediction over these rules.  With
           signed/unsigned, NUMBER is only tried where its mantissa decision can
           start (LexerTokenPrediction.StartsNumber): its inner DFA fails quietly
           while backtracking and a later EvaluatePredicate clears state.failed,
           so without the guard "e+5" would be measured as a NUMBER.
"""
import re
import sys


def alternatives(text):
    start = text.index("void mTokens()")
    m = re.compile(r"switch\s*\(\s*(alt\d+)\s*\)").search(text, start)
    body = text[m.end():]
    alts = []
    for cm in re.finditer(r"case\s+(\d+)\s*:\s*(.*?)break;", body, re.S):
        n = int(cm.group(1))
        if n != len(alts) + 1:
            break
        call = re.search(r"\b(m\w+)\s*\(([^)]*)\)\s*;", cm.group(2))
        alts.append((n, call.group(1), call.group(2).strip()))
    return alts


def emit(alts, lexer, dfa, ind, guard=None):
    out = []
    w = out.append
    w("using System;")
    w("using Antlr.Runtime;")
    w("")
    w("namespace Talmerex.VisualExpert.ParserV2.Grammars")
    w("{")
    w(f"{ind}// The mTokens decision of {lexer}, whose DFA tables were not shipped: the token rules")
    w(f"{ind}// are tried in alternative order (tools/antlr-restore/lexer_tokens.py lists them) and the")
    w(f"{ind}// longest match wins, the earliest rule on a tie.")
    w(f"{ind}public partial class {lexer}")
    w(f"{ind}{{")
    i2 = ind * 2
    w(f"{i2}private partial class {dfa}")
    w(f"{i2}{{")
    i3 = ind * 3
    w(f"{i3}private Action[] rules;")
    w("")
    w(f"{i3}public override int Predict(IIntStream input)")
    w(f"{i3}{{")
    i4 = ind * 4
    w(f"{i4}{lexer} lexer = ({lexer})recognizer;")
    w(f"{i4}rules ??= new Action[]")
    w(f"{i4}{{")
    names = [f"lexer.{a[1]}" if not a[2] else f"() => lexer.{a[1]}({a[2]})" for a in alts]
    if guard:
        signed = "true" if guard == "signed" else "false"
        names = [f"() => {{ if (LexerTokenPrediction.StartsNumber(lexer.input, {signed})) lexer.mNUMBER(); else lexer.state.failed = true; }}"
                 if a[1] == "mNUMBER" else n for a, n in zip(alts, names)]
    for k in range(0, len(names), 6):
        w(f"{i4}{ind}" + ", ".join(names[k:k + 6]) + ",")
    w(f"{i4}}};")
    w(f"{i4}return LexerTokenPrediction.Predict(lexer.input, lexer.state, rules, this, decisionNumber);")
    w(f"{i3}}}")
    w(f"{i2}}}")
    w(f"{ind}}}")
    w("}")
    return "\n".join(out) + "\n"


if __name__ == "__main__":
    src = open(sys.argv[1], encoding="utf-8-sig").read()
    alts = alternatives(src)
    if len(sys.argv) > 2 and sys.argv[2] == "--emit":
        sys.stdout.write(emit(alts, sys.argv[3], sys.argv[4], sys.argv[5] if len(sys.argv) > 5 else "    ",
                              sys.argv[6] if len(sys.argv) > 6 else None))
    else:
        for n, name, args in alts:
            print(f"{n}\t{name}" + (f"\t{args}" if args else ""))
