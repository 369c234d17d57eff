#!/usr/bin/env python3
"""Writes an ANTLR .tokens file (NAME=type) from the token constants of a generated parser file, so
that a lexer grammar rebuilt for it (tokenVocab) gives its tokens the parser's numbers.
usage: make_tokens.py <Parser.cs> <out.tokens>"""
import re, sys
t = open(sys.argv[1], encoding='utf-8', errors='replace').read()
c = {}
for m in re.finditer(r'const\s+int\s+(\w+)\s*=\s*(\d+)\s*;', t):
    c.setdefault(m.group(1), int(m.group(2)))
with open(sys.argv[2], 'w') as f:
    for n, v in sorted(c.items(), key=lambda x: x[1]):
        if v >= 4:
            f.write('%s=%d\n' % (n, v))
