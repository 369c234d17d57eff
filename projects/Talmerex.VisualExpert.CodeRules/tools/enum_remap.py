#!/usr/bin/env python3
"""Points 039's enum references at the members the 029 enums declare (VERuleType, VERuleImpactLevel,
VEMatchType, VELanguage) and appends each mapping to tools/enum-map/<Enum>.tsv. Run once from the repo root."""
import os, re, sys
ROOT = sys.argv[1] if len(sys.argv) > 1 else '.'
SRC = os.path.join(ROOT, 'src/Talmerex.VisualExpert.VERuleEngine')
MAPDIR = os.path.join(ROOT, 'tools/enum-map')

EXIST = {
 'VERuleType': {'Bug', 'Maintainability', 'Vulnerability', 'SecurityWarning', 'Metric'},
 'VERuleImpactLevel': {'Critical', 'Major', 'Minor', 'Low', 'Information'},
 'VEMatchType': {'Text', 'Regex'},
 'VELanguage': {'Unknown', 'PowerBuilder', 'SqlServer', 'Pl_Sql', 'CSharp', 'GenericSQL'},
}
M = {}
def put(enum, member, why, *names):
    for n in names: M[(enum, n)] = (member, why)

T='VERuleType'
put(T,'Bug','a defect in what the code does (bug / reliability / functional fault)',
    'BUG','BugFix','Reliability','ReliabilityZero','Functional','FUNCTIONAL','Functionnal','Logic','ErrorHandling','Safety','Blocker')
put(T,'Vulnerability','a security flaw',
    'SECURITY','Security','SECURITY_FLAW','CyberSecurity')
put(T,'Metric','an indicator/measure (fr. indicateur)','Indicateur')
put(T,'Maintainability','coding-standard, style, design or best-practice rule (code smell)',
    'Adaptability','AntiPattern','AntiPatterns','Architecture','BESTPRACTICES','BadPractice','BadStyle','BestCoding',
    'BestPractice','BestPractices','BestPracticesAndImplementations','Best_Practice_Violation','CODE_SMELL','CODING_RULE',
    'CONVENTION','Category','Check','CodeCompliance','CodeRule','CodeRules','CodeSmell','CodeSmells','Coding','CodingRule',
    'CodingRules','Compliance','ContentEditing','DEFAULT','Design','DesignAndStructuralEvolution','DesignTime','Effective',
    'Efficiency','Generic','ISO','Implementation','Inspection','LanguageSpecific','Language_Instructions','MAINTAINABILITY',
    'Maintenability','NonCompliant','Normalization','PLSQL','Parsing','Performance','Pocketbuilder','PortabilityOrEvolutivity',
    'QA','QUALITY','Quality','Rule','ScienceandCode','Simple','Standard','Structure','TECHDEBT','UserDefined',
    'VEBestPracticeRule','VE_DEFINITION','codingRules','ISO5055','Category2')

I='VERuleImpactLevel'
put(I,'Critical','highest impact (blocker/critical)','BLOCKER','Blocker','Blocking','CRITICAL','Essential')
put(I,'Major','high impact (high/major/serious/error)','High','Important','MAJOR','MAJEUR','MajorIssue','SERIOUS','Error','error',
    'VE_CODING_RULE_IMPACT_LEVEL_MAJOR','Architecture')
put(I,'Minor','middle impact (medium/normal/minor/warning)','M','MEDIUM','Medium','NORMAL','Normal','normal','Standard','Warning',
    'MINOR','MINEUR','Mineur','Menor','Class')
put(I,'Low','low impact (low/suggestion/tip)','LOW','VELow','Suggestion','Tip')
put(I,'Information','no impact, information only','INFO','Info','NONE','None','Null','UnDefined','DEFAULT','ReliabilityZero')

X='VEMatchType'
put(X,'Regex','regular-expression matching (VERule compiles RegexPatterns)','REGEX','RegEx','RegExp','RegularExpression',
    'REGULAR_EXPRESSION','RegularExpressionSearch','MatchesRegex','VEMatcheRegEx','VERegex','MultiLineRegex')
put(X,'Regex','its only use passes a regular-expression pattern list','LINE','SingleLine','AnyWordOf','NonSensitive')
put(X,'Text','plain text/keyword/AST matching (no regex list)',
    'AnythingButNot','BeginsWith','CODE','CaseSensitiveSearch','Contains','ContainsString','Custom','DEFAULT','EXACT','EXACT_MATCH',
    'Equal','Exact','ExactMatch','Ignore','Keyword','KeywordOnly','LITERAL','LocalAndGlobal','Match','MatchAll','MultiLine',
    'NONE','NoMatch','None','Normal','POINT','Pattern','Search','Sequence','Sequentially','Simple','Standard','String',
    'StringMatch','SubString','Substring','Sure','TextMatch','TextMatching','TextString','UnCouple','VE_PATTERN_MATCH',
    'WordSearch','Rule','RuleName')

def lang_of(path, text_before):
    b = os.path.basename(path)
    # the class the site belongs to decides (rule class prefix)
    cls = re.findall(r'class\s+(VE\w+?Rule)\d', text_before)
    p = cls[-1] if cls else b
    if 'VEPB' in p or '/PowerBuilder/' in path: return 'PowerBuilder'
    if 'PLSQL' in p or b.startswith('RULE11') or b.startswith('_'): return 'Pl_Sql'
    if 'TSQL' in p or 'SqlServer' in b: return 'SqlServer'
    return None

rows = {k: [] for k in EXIST}
seen = set()
changed = 0
for root, d, files in os.walk(SRC):
    for f in files:
        if not f.endswith('.cs'): continue
        p = os.path.join(root, f)
        t = open(p, encoding='utf-8', newline='').read()
        out = []; pos = 0
        for m in re.finditer(r'\b(VERuleType|VERuleImpactLevel|VEMatchType|VELanguage)\.([A-Za-z_][A-Za-z0-9_]*)', t):
            enum, name = m.group(1), m.group(2)
            if name in EXIST[enum]: continue
            if enum == 'VELanguage':
                mem = lang_of(p, t[:m.start()])
                why = 'the rule language, from the rule class (VEPB*/VEPLSQL*/VETSQL*) the site belongs to'
                if mem is None: print('??', p, name); continue
            else:
                if (enum, name) not in M: print('??', p, enum, name); continue
                mem, why = M[(enum, name)]
            out.append(t[pos:m.start(2)]); out.append(mem); pos = m.end(2)
            key = (enum, name, mem)
            if key not in seen:
                seen.add(key); rows[enum].append((name, mem, why + ' (039)'))
        if out:
            out.append(t[pos:]); nt = ''.join(out)
            if nt != t:
                open(p, 'w', encoding='utf-8', newline='').write(nt); changed += 1
os.makedirs(MAPDIR, exist_ok=True)
for enum, rs in rows.items():
    fp = os.path.join(MAPDIR, enum + '.tsv')
    new = not os.path.exists(fp)
    with open(fp, 'a', encoding='utf-8') as fh:
        if new: fh.write('caller_name\tmember_used\twhy\n')
        for r in sorted(rs): fh.write('\t'.join(r) + '\n')
print('files changed', changed)
