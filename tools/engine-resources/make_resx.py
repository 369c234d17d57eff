#!/usr/bin/env python3
"""Writes the .resx files of part 033 that were not shipped, from the keys of their designers.

- LanguageTranslationResources/{English,French,Japanese,Spanish}Translation.resx: one string per designer property.
  The designers carry no text (no "similar to" comments), so each value is the key's own words ("VEE_CheckDatabaseConnection"
  -> "Check database connection"); no hidden text is invented.
- Resources/VECommonResources.resx: the e-mail logos as one blank 1x1 PNG each, and the e-mail templates in their plainest
  working HTML (Liquid, rendered by VENotificationTemplateManager over VENotificationTemplateData).
Run from the repository root: python3 tools/engine-resources/make_resx.py
"""
import base64, re, struct, zlib, html
from pathlib import Path

SRC = Path('033_TalmerexVisualExpertEngine/src')

HEADER = '''<?xml version="1.0" encoding="utf-8"?>
<root>
  <resheader name="resmimetype"><value>text/microsoft-resx</value></resheader>
  <resheader name="version"><value>2.0</value></resheader>
  <resheader name="reader"><value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>
  <resheader name="writer"><value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>
'''

def words(key):
    name = re.sub(r'^VEE_', '', key).replace('_', ' ')
    name = re.sub(r'(?<=[a-z0-9])(?=[A-Z])', ' ', name)
    name = re.sub(r'\s+', ' ', name).strip()
    return name[:1].upper() + name[1:].lower() if name else key

def keys(designer, kind):
    text = designer.read_text(encoding='utf-8-sig')
    return re.findall(r'internal static %s (\w+)\s*(?:\{|=>)' % kind, text)

def blank_png():
    def chunk(tag, data):
        return struct.pack('>I', len(data)) + tag + data + struct.pack('>I', zlib.crc32(tag + data) & 0xffffffff)
    raw = b'\x00\x00\x00\x00\x00'  # one transparent RGBA pixel
    return (b'\x89PNG\r\n\x1a\n' + chunk(b'IHDR', struct.pack('>IIBBBBB', 1, 1, 8, 6, 0, 0, 0))
            + chunk(b'IDAT', zlib.compress(raw)) + chunk(b'IEND', b''))

def string_entry(key, value):
    return '  <data name="%s" xml:space="preserve"><value>%s</value></data>\n' % (key, html.escape(value, quote=False))

def bytes_entry(key, data):
    return ('  <data name="%s" type="System.Byte[], mscorlib" mimetype="application/x-microsoft.net.object.bytearray.base64">'
            '<value>%s</value></data>\n') % (key, base64.b64encode(data).decode())

# Keys the engine asks for by name (VEEngineTranslationHelper) beside the designer properties (asked-keys.txt).
asked = [line.strip() for line in Path('tools/engine-resources/asked-keys.txt').read_text().splitlines() if line.strip()]

for lang in ('English', 'French', 'Japanese', 'Spanish'):
    designer = SRC / 'LanguageTranslationResources' / ('%sTranslation.Designer.cs' % lang)
    all_keys = list(dict.fromkeys(keys(designer, 'string') + asked))
    body = ''.join(string_entry(k, words(k)) for k in all_keys)
    (SRC / 'LanguageTranslationResources' / ('%sTranslation.resx' % lang)).write_text(HEADER + body + '</root>\n', encoding='utf-8')

TEMPLATES = {
    'Layout': '<html><body style="font-family:sans-serif">\n<!-- {% renderbody %} -->\n<!-- {% renderactions %} -->\n</body></html>',
    'Actions_Layout': '{% for action in Actions %}<p><a href="{{ action.Url }}">{{ action.Text }}</a></p>{% endfor %}',
    'Common': '<p>{{ Recipient.FirstName }} {{ Recipient.LastName }}</p>\n<p>{{ EventType }}</p>',
    'Defect_Summary': '<p>{{ Recipient.FirstName }} {{ Recipient.LastName }}</p>\n<p>{{ EventType }}</p>',
    'Document_Shared': '<p>{{ Recipient.FirstName }} {{ Recipient.LastName }}</p>\n<p>{{ EventType }}</p>',
    'Bulk_Activity': '<p>{{ Recipient.FirstName }} {{ Recipient.LastName }}</p>\n<p>{{ EventType }}</p>',
}
designer = SRC / 'Resources' / 'VECommonResources.Designer.cs'
body = ''.join(bytes_entry(k, blank_png()) for k in keys(designer, r'byte\[\]'))
for k in keys(designer, 'string'):
    name = k.replace('VEE_Common_Template_Notification_Email_', '')
    body += string_entry(k, TEMPLATES.get(name, TEMPLATES['Common']))
(SRC / 'Resources' / 'VECommonResources.resx').write_text(HEADER + body + '</root>\n', encoding='utf-8')
