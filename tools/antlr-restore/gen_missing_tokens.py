#!/usr/bin/env python3
"""Writes <Class>.Tokens.Restored.cs: the token constants a generated parser uses but does not declare, with the
type its own tokenNames table gives them (index = token type), plus the T__N names that stand for the integer N.
usage: gen_missing_tokens.py <Grammars dir> <file prefix> <ClassName> <out.cs>"""
import re, os, sys
g, prefix, cls, out_path = sys.argv[1:5]
text = ''
for f in sorted(os.listdir(g)):
    if f.startswith(prefix) and f.endswith('.cs') and 'Lexer' not in f and 'Restored' not in f:
        text += open(os.path.join(g, f), encoding='utf-8', errors='replace').read() + '\n'
declared = set(re.findall(r'const\s+int\s+(\w+)\s*=', text))
names = re.findall(r'"([^"]*)"', re.search(r'tokenNames\s*=\s*new\s+string\[\]\s*\{(.*?)\};', text, re.S).group(1))
out = ['// Token constants %s uses but does not declare: the token types its tokenNames table gives them' % cls,
       '// (index = type, the numbering its lexer shares), and the T__N names that stand for the integer N in its',
       '// generated code (T__7 = 7 = AND, T__140 = 140 = OR, as in the operators rule text).',
       'namespace Talmerex.VisualExpert.ParserV2.Grammars', '{', '    public partial class %s' % cls, '    {']
for i, n in enumerate(names):
    if i >= 4 and n not in declared:
        out.append('        public const int %s = %d;' % (n, i))
for t in sorted(set(re.findall(r'\bT__(\d+)\b', text)), key=int):
    if 'T__' + t not in declared:
        out.append('        public const int T__%s = %s;' % (t, t))
out += ['    }', '}']
open(out_path, 'w').write('\n'.join(out) + '\n')
