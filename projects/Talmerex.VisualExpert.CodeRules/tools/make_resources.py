#!/usr/bin/env python3
"""Writes the rule texts 039 reads and that were not shipped, in their plainest form, from the rule
classes themselves:
 - LanguageTranslationResources/EnglishTranslation.resx: VER_<RULEID>_Name = the rule's Description
   property text, VER_<RULEID>_Description = the rule class's <summary> comment (or the name), and the
   VER_<Key>_Property{Category,DisplayName,Description} texts of the parameter attributes (the key split
   into words); French/Spanish/Japanese .resx hold no entries (VECodeRule falls back to English).
 - Process/RuleDescriptors/<RULEID>.json (one VECodeRuleDescriptor each; "Language" feeds its constructor,
   VELanguage having a private setter) and CodeRuleGroups.json.
Rules in files the project keeps out of the build are left out. Run from the repo root."""
import os, re, json, html
SRC = 'src/Talmerex.VisualExpert.VERuleEngine'
RES = SRC + '/Talmerex/VisualExpert/CodeRules/LanguageTranslationResources'
DESC = SRC + '/Talmerex/VisualExpert/CodeRules/Process/RuleDescriptors'

def clean(s):
    s = re.sub(r'<see cref="([^"]+)"\s*/>', lambda m: m.group(1).split('.')[-1], s)
    s = re.sub(r'<[^>]+>', '', s)
    return ' '.join(s.split())

# files the project keeps out of the build: their rules get no descriptor
CSPROJ = 'projects/Talmerex.VisualExpert.CodeRules/Talmerex.VisualExpert.CodeRules.csproj'
OUT = set(os.path.normpath(p) for p in re.findall(r'<Compile Remove="\.\./\.\./([^"]+)"', open(CSPROJ).read()))
rules = {}   # id -> dict
for root, d, files in os.walk(SRC):
    for f in sorted(files):
        if not f.endswith('.cs') or os.path.normpath(os.path.join(root, f)) in OUT: continue
        t = open(os.path.join(root, f), encoding='utf-8').read()
        for m in re.finditer(r'((?:[ \t]*///[^\n]*\n)*)(?:[ \t]*\[[^\n]*\]\s*\n)*[ \t]*public\s+(?:sealed\s+)?class\s+(\w+)\s*:\s*(\w+)', t):
            summary, cls, base = m.group(1), m.group(2), m.group(3)
            if not re.match(r'VE(PB|PLSQL|TSQL)Rule\d+$', cls, re.I): continue
            body = t[m.end():]
            nxt = re.search(r'\n[ \t]*(?:///[^\n]*\n[ \t]*)*public\s+(?:sealed\s+)?class\s', body)
            body = body[:nxt.start()] if nxt else body
            name = None
            body = re.sub(r'^[ \t]*//[^\n]*\n', '', body, flags=re.M)   # comment lines inside the getter
            dm = re.search(r'[Ss]tring\s+Description\s*(?:\{\s*get\s*\{\s*return\s*|=>\s*)(@?"(?:[^"\\]|\\.|"")*")\s*;', body)
            if dm:
                lit = dm.group(1)
                name = lit[2:-1].replace('""', '"') if lit.startswith('@') else json.loads(lit)
            lang = re.search(r'VELanguage\.(PowerBuilder|SqlServer|Pl_Sql)', body)
            lang = lang.group(1) if lang else ('PowerBuilder' if 'PB' in cls else 'Pl_Sql' if 'PLSQL' in cls else 'SqlServer')
            s = clean(re.sub(r'^\s*///\s?', '', summary, flags=re.M).replace('\n', ' '))
            if s.startswith('Class that represents'): s = ''
            rules[cls.upper()] = dict(cls=cls, name=(name or cls).strip(), summary=s, lang=lang)

# parameter attribute keys used in code and in the Japanese designer
keys = set(re.findall(r'GetString\("(VER_[^"]+)"', open(RES + '/JapaneseTranslation.Designer.cs').read()))
for root, d, files in os.walk(SRC):
    for f in files:
        if f.endswith('.cs'):
            t = open(os.path.join(root, f), encoding='utf-8').read()
            for kind, k in re.findall(r'VERLocalized(Category|DisplayName|Description)\("([^"]+)"\)', t):
                keys.add('VER_%s_Property%s' % (k, kind))
def words(k):
    return re.sub(r'(?<=[a-z0-9])(?=[A-Z])|(?<=[A-Z])(?=[A-Z][a-z])|_', ' ', k).strip()

entries = {}
for rid, r in rules.items():
    entries['VER_%s_Name' % rid] = r['name']
    entries['VER_%s_Description' % rid] = r['summary'] or r['name']
for k in sorted(keys):
    m = re.match(r'VER_(.+)_(Property(?:Category|DisplayName|Description))$', k)
    if m: entries.setdefault(k, words(m.group(1)))

HEAD = '''<?xml version="1.0" encoding="utf-8"?>
<root>
  <resheader name="resmimetype"><value>text/microsoft-resx</value></resheader>
  <resheader name="version"><value>2.0</value></resheader>
  <resheader name="reader"><value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>
  <resheader name="writer"><value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>
'''
def resx(path, items):
    with open(path, 'w', encoding='utf-8') as fh:
        fh.write(HEAD)
        for k in sorted(items):
            fh.write('  <data name="%s" xml:space="preserve"><value>%s</value></data>\n' % (html.escape(k), html.escape(items[k], quote=False)))
        fh.write('</root>\n')
os.makedirs(RES, exist_ok=True)
resx(RES + '/EnglishTranslation.resx', entries)
for lang in ('French', 'Spanish', 'Japanese'):
    resx(RES + '/%sTranslation.resx' % lang, {})

os.makedirs(DESC, exist_ok=True)
for rid, r in sorted(rules.items()):
    d = {'VECodeRuleId': rid, 'Name': r['name'], 'Language': r['lang'], 'Version': '1.0',
         'DescriptionInfo': {'EN': {'Description': r['summary'] or r['name'], 'Benefits': ''}}, 'GroupIds': []}
    with open(DESC + '/%s.json' % rid, 'w', encoding='utf-8') as fh:
        json.dump(d, fh, indent=2, ensure_ascii=False); fh.write('\n')
groups = [
  ('SECURITY', 'Security', '#D32F2F'), ('OPTIMIZE_QUERY', 'Query optimization', '#1976D2'),
  ('MIGRATION_PB_LATEST', 'Migration to the latest PowerBuilder', '#7B1FA2'),
  ('MIGRATION_ORACLE_18C', 'Migration to Oracle 18c', '#F57C00'), ('MIGRATION_ORACLE_19C', 'Migration to Oracle 19c', '#F57C00'),
  ('MIGRATION_ORACLE_21C', 'Migration to Oracle 21c', '#F57C00'), ('MIGRATION_ORACLE_23AI', 'Migration to Oracle 23ai', '#F57C00')]
with open(DESC + '/CodeRuleGroups.json', 'w', encoding='utf-8') as fh:
    json.dump([{'Id': i, 'DescriptionInfo': {'EN': t}, 'ColorHex': c, 'Version': '1.0'} for i, t, c in groups], fh, indent=2)
    fh.write('\n')
print(len(rules), 'rules', len(entries), 'resx entries')
