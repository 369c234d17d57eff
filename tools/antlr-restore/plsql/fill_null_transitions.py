#!/usr/bin/env python3
"""Fills the empty DFA classes of the PL/SQL parser whose static constructor reads DFAnnn_transitionS
while that table was left without any value (null): the declaration gets an empty table, so the type
initializer no longer throws (the decision predicts by trial and never reads its tables).
Run: python3 fill_null_transitions.py <Grammars dir>   (prints what it changed)"""
import re, sys, glob, os
gdir = sys.argv[1]
files = [f for f in glob.glob(os.path.join(gdir, "*.cs")) if re.search(r"PLSQL|PL_SQL|AllV1|Grammar\.cs$", os.path.basename(f))]
texts = {f: open(f, encoding="utf-8-sig").read() for f in files}
used = set()
for f, t in texts.items():
    for m in re.finditer(r"static\s+(DFA\d+)\s*\(\s*\)\s*\{", t):
        body = t[m.end():m.end() + 3000]
        n = m.group(1)
        if re.search(r"\b%s_transitionS\.Length" % n, body) and not re.search(r"\b%s_transitionS\s*=" % n, body.split("Length")[0]):
            used.add(n)
for f, t in texts.items():
    new = t
    for n in sorted(used):
        new = re.sub(r"(static\s+readonly\s+string\[\]\s+%s_transitionS)\s*;" % n, r"\1 = new string[0];", new)
    if new != t:
        open(f, "w", encoding="utf-8").write(new)
        print(os.path.basename(f), sorted(n for n in used if ("%s_transitionS = new string[0]" % n) in new and ("%s_transitionS = new string[0]" % n) not in t))
