#!/usr/bin/env python3
"""Generates VGCraftConnectionTimer.cs: a VGICraftConnection that forwards every member to the
connection it wraps and records the time of each call in a VGPerformanceTracingManager.
Usage: gen_connection_timer.py <VGICraftConnection.cs> <output.cs>"""
import re, sys

src = open(sys.argv[1], encoding='utf-8-sig').read()
usings = re.findall(r'^using [^;]+;', src, re.M)
body = src[src.index('{', src.index('interface VGICraftConnection')) + 1: src.rindex('}')]
body = body[:body.rindex('}')]
body = re.sub(r'//[^\n]*', '', body)
body = re.sub(r'^\s*\[[^\]\n]*\]\s*$', '', body, flags=re.M)  # attribute lines
body = re.sub(r'\{\s*get;\s*set;\s*\}', '{GETSET};', body)
body = re.sub(r'\{\s*get;\s*\}', '{GET};', body)

def split_top(s, sep=','):
    parts, depth, cur = [], 0, ''
    for ch in s:
        if ch in '<([': depth += 1
        elif ch in '>)]': depth -= 1
        if ch == sep and depth == 0:
            parts.append(cur); cur = ''
        else:
            cur += ch
    if cur.strip(): parts.append(cur)
    return parts

members = []
for decl in body.split(';'):
    d = ' '.join(decl.split())
    if not d:
        continue
    if d.endswith('{GET}') or d.endswith('{GETSET}'):
        rw = d.endswith('{GETSET}')
        head = d[:d.rindex('{')].strip()
        typ, name = head.rsplit(' ', 1)
        g = '            get { return Time("%s", () => _inner.%s); }\n' % (name, name)
        s = '            set { _inner.%s = value; }\n' % name if rw else ''
        members.append('        %s VGICraftConnection.%s\n        {\n%s%s        }\n' % (typ, name, g, s))
        continue
    m = re.match(r'^(.*?)\s*([A-Za-z_][A-Za-z0-9_]*)\s*(<[^()]*>)?\s*\((.*)\)$', d)
    if not m:
        raise SystemExit('cannot parse: ' + d)
    ret, name, gen, params = m.group(1).strip(), m.group(2), m.group(3) or '', m.group(4)
    args = []
    for p in split_top(params):
        p = p.split('=')[0].strip()
        mods = ''
        for mod in ('out ', 'ref ', 'params '):
            if p.startswith(mod):
                mods = mod if mod != 'params ' else ''
        args.append(mods + p.rsplit(' ', 1)[1])
    call = '_inner.%s%s(%s)' % (name, gen, ', '.join(args))
    if ret == 'void':
        inner = '            Time("%s", () => %s);\n' % (name, call)
    else:
        inner = '            return Time("%s", () => %s);\n' % (name, call)
    members.append('        %s VGICraftConnection.%s%s(%s)\n        {\n%s        }\n' % (ret, name, gen, params, inner))

out = '\n'.join(usings) + '''
using System.Diagnostics;

namespace Talmerex.VisualGuard.Security.CraftSystem
{
    /// <summary>
    /// Connection used while performance tracing is on: forwards every call to the connection it
    /// wraps and adds the time each call took to its PerformanceTracingManager (per member name).
    /// Generated from VGICraftConnection by tools/vgcore/gen_connection_timer.py.
    /// </summary>
    internal sealed class VGCraftConnectionTimer : VGICraftConnection
    {
        private readonly VGICraftConnection _inner;
        private readonly VGPerformanceTracingManager _manager = new VGPerformanceTracingManager();

        internal VGCraftConnectionTimer(VGICraftConnection inner)
        {
            if (inner == null)
                throw new ArgumentNullException("inner");
            _inner = inner;
        }

        /// <summary>The connection whose calls are timed.</summary>
        internal VGICraftConnection InnerConnection
        {
            get { return _inner; }
        }

        internal VGPerformanceTracingManager PerformanceTracingManager
        {
            get { return _manager; }
        }

        private T Time<T>(string member, Func<T> call)
        {
            Stopwatch watch = Stopwatch.StartNew();
            try
            {
                return call();
            }
            finally
            {
                _manager.SetElapsedTimeForOperation(member, watch.Elapsed);
            }
        }

        private void Time(string member, System.Action call)
        {
            Stopwatch watch = Stopwatch.StartNew();
            try
            {
                call();
            }
            finally
            {
                _manager.SetElapsedTimeForOperation(member, watch.Elapsed);
            }
        }

''' + '\n'.join(members) + '''    }
}
'''
open(sys.argv[2], 'w', encoding='utf-8').write(out)
print(len(members), 'members')
