#!/usr/bin/env python3
"""Lists the resource keys a form's InitializeComponent reads (ApplyResources names, GetObject keys with their cast)."""
import re, sys
for path in sys.argv[1:]:
    s = open(path, encoding='utf-8-sig').read()
    print('==', path)
    for m in re.finditer(r'ApplyResources\(this(?:\.(\w+))?, "([^"]+)"\)', s):
        print('apply', m.group(2))
    for m in re.finditer(r'\(\(([\w.]+)\)\(resources\.GetObject\("([^"]+)"\)\)\)', s):
        print('get', m.group(2), m.group(1))
