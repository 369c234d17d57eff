#!/usr/bin/env python3
"""Writes the .resx of a Visual Studio strongly-typed resource class from its designer file: each
string property's text is the one its "Looks up a localized string similar to ..." comment gives
(the designer shortens long texts; they stay as given). Usage: designer_to_resx.py Designer.cs out.resx"""
import re, sys
from xml.sax.saxutils import escape

src = open(sys.argv[1], encoding='utf-8-sig').read()
pattern = re.compile(r'/// <summary>\s*///\s+Looks up a localized string similar to (.*?)\s*/// </summary>\s*'
                     r'(?:internal|public) static string (\w+) \{', re.S)
entries = []
for text, key in pattern.findall(src):
    lines = [re.sub(r'^\s*///\s?', '', l) for l in text.split('\n')]
    value = '\n'.join(l for l in lines).strip()
    if value.endswith('.'):
        value = value[:-1]
    entries.append((key, value))
out = ['<?xml version="1.0" encoding="utf-8"?>', '<root>',
       '  <resheader name="resmimetype"><value>text/microsoft-resx</value></resheader>',
       '  <resheader name="version"><value>2.0</value></resheader>',
       '  <resheader name="reader"><value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>',
       '  <resheader name="writer"><value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>']
for key, value in entries:
    out.append('  <data name="%s" xml:space="preserve"><value>%s</value></data>' % (key, escape(value)))
out.append('</root>')
open(sys.argv[2], 'w', encoding='utf-8').write('\n'.join(out) + '\n')
print(len(entries), 'strings')
