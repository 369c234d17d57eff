#!/usr/bin/env python3
"""Writes the .resx of a strongly-typed resource class (Designer.cs) that was shipped without it.

Strings: the value the designer's comment gives ("similar to X." / "semblable à X."), the generator's closing period removed.
Bitmaps: a blank 1x1 PNG each (the art was not shipped).
Usage: make_designer_resx.py <X.Designer.cs> <out.resx>
"""
import re, sys, html, base64
sys.path.insert(0, __import__('os').path.dirname(__file__))
from make_form_resx import HEADER, SD, blank_png, data  # noqa: E402

src, out = sys.argv[1], sys.argv[2]
s = open(src, encoding='utf-8-sig').read()
res = HEADER
seen = set()
pattern = re.compile(r'/// <summary>(.*?)</summary>\s*(?:\[[^\]]*\]\s*)*(?:public|internal) static ([\w.]+) (\w+)\s*[({](.*?)\n\s*}', re.S)
for m in pattern.finditer(s):
    summary, typ, name, body = m.groups()
    km = re.search(r'GetString\((?:"(\w+)"|[\w.:]*Keys\.(\w+))|GetObject\("(\w+)"', body)
    if not km:
        continue
    key = km.group(1) or km.group(2) or km.group(3)
    if key in seen:
        continue
    seen.add(key)
    if typ.endswith('Bitmap'):
        res += '  <data name="%s" type="System.Drawing.Bitmap, %s" mimetype="application/x-microsoft.net.object.bytearray.base64"><value>%s</value></data>\n' % (key, SD, base64.b64encode(blank_png()).decode())
        continue
    text = ' '.join(l.strip().lstrip('/').strip() for l in summary.splitlines())
    vm = re.search(r'(?:similar to|semblable à) (.*)$', text, re.S)
    value = html.unescape(vm.group(1).strip()) if vm else re.sub(r'(?<=[a-z])(?=[A-Z])', ' ', key)
    if value.endswith('.') and vm:
        value = value[:-1]
    res += data(key, value)
# keys declared in a nested Keys class that no commented member reads
for key in re.findall(r'internal const string (\w+) = "\w+";', s):
    if key not in seen:
        seen.add(key)
        res += data(key, re.sub(r'(?<=[a-z])(?=[A-Z])', ' ', key))
res += '</root>\n'
open(out, 'w', encoding='utf-8').write(res)
print(len(seen), 'entries')
