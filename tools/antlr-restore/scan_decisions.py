#!/usr/bin/env python3
"""Lists, for one generated ANTLR 3 parser class of part 040, every DFA decision the rule code
predicts with dfaN.Predict: the rule it sits in (the nearest EnterRule before it), the number of
alternatives (the generated `int altN = <count>;` initial value, else the highest `case` of the
switch that follows plus one when that switch has no `default`), and the rule methods with their
parameters. Output: TSV on stdout, read by gen_restored.py.
usage: scan_decisions.py <src-root> <ClassName>"""
import os, re, sys

root, cls = sys.argv[1], sys.argv[2]
files = []
for d, _, fs in sorted(os.walk(root)):
    for f in sorted(fs):
        if f.endswith('.cs'):
            p = os.path.join(d, f)
            t = open(p, encoding='utf-8', errors='replace').read()
            if re.search(r'\bclass\s+%s\b' % re.escape(cls), t):
                files.append((p, t))

consts = {}
for p, t in files:
    for m in re.finditer(r'public\s+const\s+int\s+(\w+)\s*=\s*(-?\d+)\s*;', t):
        consts.setdefault(m.group(1), int(m.group(2)))

def value(x):
    x = x.strip()
    if re.fullmatch(r'-?\d+', x):
        return int(x)
    x = x.split('.')[-1]
    return consts.get(x)

rules = {}
sig = re.compile(r'^\s*(?:\[[^\]]*\]\s*)?(?:private|public|protected|internal)\s+(?:virtual\s+|override\s+|new\s+)*([\w\.<>\[\], ]+?)\s+(\w+)\s*\(([^)]*)\)\s*(?:\{.*)?(?://.*)?$')
for p, t in files:
    lines = t.split('\n')
    for i, line in enumerate(lines):
        e = re.search(r'EnterRule\(\s*"(\w+)"', line)
        if not e:
            continue
        for j in range(i, max(i - 20, -1), -1):
            m = sig.match(lines[j])
            if m and m.group(2) not in ('if', 'while', 'switch', 'catch', 'for', 'foreach'):
                rules.setdefault(e.group(1), (m.group(2), m.group(3).strip(), os.path.basename(p)))
                break

for p, t in files:
    lines = t.split('\n')
    for i, line in enumerate(lines):
        for m in re.finditer(r'\bdfa(\d+)\.Predict\(', line):
            n = int(m.group(1))
            rule = ''
            for j in range(i, -1, -1):
                r = re.search(r'EnterRule\(\s*"(\w+)"', lines[j])
                if r:
                    rule = r.group(1); break
            av = re.search(r'(\w+)\s*=\s*dfa%d\.Predict' % n, line)
            var = av.group(1) if av else ''
            init = None
            for j in range(i, max(i - 30, -1), -1):
                im = re.search(r'int\s+%s\s*=\s*([\w\.]+)\s*;' % re.escape(var), lines[j]) if var else None
                if im:
                    init = value(im.group(1)); break
            maxcase, hasdefault = 0, False
            for j in range(i, min(i + 400, len(lines))):
                if var and re.search(r'switch\s*\(\s*%s\s*\)' % re.escape(var), lines[j]):
                    depth, started = 0, False
                    for k in range(j, min(j + 3000, len(lines))):
                        s = lines[k]
                        if depth == 1 or (not started):
                            for cm in re.finditer(r'\bcase\s+([\w\.]+)\s*:', s):
                                v = value(cm.group(1))
                                if v is not None and (depth == 1 or not started):
                                    maxcase = max(maxcase, v)
                            if re.search(r'\bdefault\s*:', s) and depth == 1:
                                hasdefault = True
                        depth += s.count('{') - s.count('}')
                        if '{' in s:
                            started = True
                        if started and depth <= 0:
                            break
                    break
            print('\t'.join(map(str, [n, rule, rules.get(rule, ('?', '', ''))[0], init, maxcase, hasdefault, os.path.basename(p), i + 1])))

print('#rules\t%d' % len(rules))
for r, (name, params, f) in sorted(rules.items()):
    print('rule\t%s\t%s\t%s\t%s' % (r, name, params, f))
