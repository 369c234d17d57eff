#!/usr/bin/env python3
"""Proposes, for every enum member that part 025 names in C# and its enum lacks, the existing member it means.

Sources, in order of trust:
  shared   - tools/enum-map/<Enum>.tsv (the one mapping all parts share)
  letters  - same letters once case and underscores are ignored
  sql      - a `#Enum.Member` token of the same files' SQL (what the analyser writes) with the closest words
  words    - the member of the first commit's enum (not one added since: the analyser never writes those) with the
             closest words, within the language family of the name or, lacking one, of the macro's folder
             (PowerBuilder, PLSQL/Oracle, TransactSQL, Database, CSharp); a name of a folder/plural/root node is
             looked up among the family's root-node members.
The meaning can depend on the family, so the key is (enum, name, family).  VEMacroType names in 025 carry no
meaning of their own (Standard, Queries, Empty ...): a macro's group is the folder it stands in.
Writes tools/macros-enum-map/proposals.tsv (enum, caller_name, family, member_used, source, score, uses, files,
status).  Rows with status "accepted" (see accept(); hand-checked rows come from tools/macros-enum-map/checked.tsv) are
applied by `--apply`, which rewrites the C# references in 025 and appends new rows to tools/enum-map/<Enum>.tsv.
Run from the repository root.
"""
import csv, difflib, glob, os, re, subprocess, sys
from collections import defaultdict

PART = "025_TalmerexVisualExpertMacros/src"
ENUM_DIRS = ["029_TalmerexVisualExpertCommon/src", "033_TalmerexVisualExpertEngine/src", "040_TalmerexVisualExpert/src",
             "013_TalmerexVisualExpertAICommon", "015_TalmerexVisualExpertAIRuntime"]
FIRST_COMMIT = "e08b29d"
OUT = "tools/macros-enum-map/proposals.tsv"
ENUM_RE = re.compile(r'\benum\s+(\w+)\s*(?::\s*[\w.]+)?\s*\{(.*?)\}', re.S)
NOT_MEMBERS = {"ToString", "Equals", "GetType", "HasFlag", "CompareTo", "GetHashCode", "GetName", "GetNames",
               "GetValues", "Parse", "TryParse", "IsDefined", "Format", "GetUnderlyingType"}


def strip_comments(s):
    s = re.sub(r'/\*.*?\*/', '', s, flags=re.S)
    return re.sub(r'//[^\n]*', '', s)


def parse_enums(texts):
    enums = defaultdict(set)
    for src in texts:
        for m in ENUM_RE.finditer(strip_comments(src)):
            body = re.sub(r'\[[^\]]*\]', '', m.group(2))
            for part in body.split(','):
                mm = re.match(r'\s*(@?\w+)', part)
                if mm:
                    enums[m.group(1)].add(mm.group(1))
    return enums


def enum_files():
    return [f for d in ENUM_DIRS for f in glob.glob(f"{d}/**/*.cs", recursive=True)]


def load_enums():
    return parse_enums(open(f, encoding="utf-8-sig", errors="replace").read() for f in enum_files())


def load_first_commit_enums():
    names = subprocess.run(["git", "ls-tree", "-r", "--name-only", FIRST_COMMIT] + ENUM_DIRS,
                           capture_output=True, text=True).stdout.split()
    texts = []
    for n in names:
        if n.endswith(".cs"):
            t = subprocess.run(["git", "show", f"{FIRST_COMMIT}:{n}"], capture_output=True, text=True,
                               errors="replace").stdout
            if "enum " in t:
                texts.append(t)
    return parse_enums(texts)


def load_shared(enum):
    p = f"tools/enum-map/{enum}.tsv"
    res = {}
    if os.path.exists(p):
        for row in csv.reader(open(p, encoding="utf-8"), delimiter="\t"):
            # rows of this tool ("025 ..." why) are per language family: not a name-wide decision
            if len(row) >= 2 and row[0] != "caller_name" and not (len(row) > 2 and row[2].startswith("025")):
                res.setdefault(row[0], row[1].split(" ")[0])
    return res


def words(name):
    name = re.sub(r'([a-z0-9])([A-Z])', r'\1_\2', name)
    name = re.sub(r'([A-Z]+)([A-Z][a-z])', r'\1_\2', name)
    return [w for w in name.upper().split('_') if w]


FAMILY_WORDS = {"PB": {"PB", "POWERBUILDER", "PBDW", "PBL"}, "PL": {"PLSQL", "PL", "ORACLE", "ORA"},
                "TS": {"TSQL", "TS", "TRANSACT", "SQLSERVER", "TRANSACTSQL", "MSSQL"}, "CS": {"CS", "CSHARP", "DOTNET"},
                "DB": {"DB", "GENERIC", "DB2"}}
FAMILY_PREFIX = {"PB": ("PB", "Pbl"), "PL": ("PL", "Plsql", "PlSql"), "TS": ("TS", "SqlServer"),
                 "CS": ("CS",), "DB": ("DB_", "Generic", "Database")}
FOLDER_FAMILY = {"PowerBuilder": "PB", "PLSQL": "PL", "Oracle": "PL", "TransactSQL": "TS", "Database": "DB", "CSharp": "CS"}
SYN = {"PROC": "PROCEDURE", "STOREDPROCEDURE": "PROCEDURE", "STORE": "", "STORED": "", "SP": "PROCEDURE",
       "FUNC": "FUNCTION", "TBL": "TABLE", "USEROBJECT": "USER_OBJECT", "DATAWINDOW": "DATA_WINDOW", "DW": "DATA_WINDOW",
       "LIBRARY": "PBL", "LIB": "PBL", "FUNCTIONOBJECT": "FUNCTION_OBJECT", "STRUCT": "STRUCTURE", "VAR": "VARIABLE",
       "PARAM": "PARAMETER", "ARG": "PARAMETER", "COLUMNS": "COLUMN"}
NOISE = {"REF", "OBJECT", "INSTANCE", "ITEM", "DECLARATION", "DECL", "DEFINITION", "MACRO", "VE", "TYPE_NODE", "SQL",
         "STATEMENT", "STMT"}
GROUP_WORDS = {"FOLDER", "ROOT", "ROOTS", "NODE", "GROUP", "CATEGORY", "LIST", "ALL"}


def core(name, fam_words=True):
    out = []
    for w in words(name):
        if fam_words and any(w in s for s in FAMILY_WORDS.values()):
            continue
        w = SYN.get(w, w)
        if w in NOISE or not w:
            continue
        out.extend(w.split("_"))
    return out


def singular(ws):
    return [w[:-3] + "Y" if w.endswith("IES") else (w[:-1] if w.endswith("S") and not w.endswith("SS") and len(w) > 3 else w) for w in ws]


def is_group(name):
    ws = words(name)
    return bool(set(ws) & GROUP_WORDS) or (ws and ws[-1].endswith("S") and not ws[-1].endswith("SS") and len(ws[-1]) > 3)


def family_of_name(name):
    ws = set(words(name))
    for fam, marks in FAMILY_WORDS.items():
        if ws & marks:
            return fam
    for fam, pres in FAMILY_PREFIX.items():
        if any(name.startswith(p) for p in pres):
            return fam
    return None


def family_of_file(f):
    rel = os.path.relpath(f, PART).split(os.sep)
    return FOLDER_FAMILY.get(rel[0]) if len(rel) > 1 else None


def in_family(member, fam):
    if fam is None:
        return True
    return family_of_name(member) in (fam, None)


def ratio(a, b):
    a, b = "".join(a), "".join(b)
    if not a or not b:
        return 0.0
    return difflib.SequenceMatcher(None, a, b).ratio()


def best_member(name, fam, pool):
    group = is_group(name)
    n = singular([w for w in core(name) if w not in GROUP_WORDS])
    cands = []
    for m in pool:
        if not in_family(m, fam):
            continue
        mw = [w for w in core(m) if w not in GROUP_WORDS]
        root = "ROOT" in words(m) or "FOLDER" in words(m)
        s = ratio(n, singular(mw))
        if family_of_name(m) == fam and fam:
            s += 0.02                      # same family beats a generic member of equal words
        elif not fam and family_of_name(m) is None:
            s += 0.01                      # no family: the generic member
        if group != root:
            s -= 0.15                      # a tree node is not the object, and back
        cands.append((round(s, 3), m))
    return max(cands) if cands else (0.0, "")


# Names used as if they were these enums (declared nowhere): (enum meant, language family or None = the folder's).
HOLDERS = {"VEPBIcon": ("VEDisplayIconType", "PB"), "VEItemTypePLSQL": ("VEItemType", "PL"),
           "VEItemTypeRefConstants": ("VEItemType", None), "VEDisplayIcon": ("VEDisplayIconType", None),
           "DisplayIconType": ("VEDisplayIconType", None), "VEIconType": ("VEDisplayIconType", None),
           "VEItemIcon": ("VEDisplayIconType", None), "VeIcons": ("VEDisplayIconType", None),
           "VEIcon": ("VEDisplayIconType", None), "VEDisplayIconTypePLSQL": ("VEDisplayIconType", "PL"),
           "DBIconType": ("VEDisplayIconType", "DB"), "VEItemTypeTSQL": ("VEItemType", "TS"),
           "VisualExpertIcon": ("VEDisplayIconType", None), "IconsPackValue": ("VEDisplayIconType", None),
           "CommonVEItemType": ("VEItemType", None), "CodeVEItemType": ("VEItemType", None),
           "VEIIconType": ("VEDisplayIconType", None), "DisplayIcon": ("VEDisplayIconType", None)}
# "DisplayIcon" is also VEItemUI's property: as a holder only where no "." stands before it.
DOTTED = {"DisplayIcon"}


def scan(enums, first):
    uses = defaultdict(lambda: defaultdict(set))   # (enum, name, fam) -> file -> lines
    sqltok = defaultdict(lambda: defaultdict(set))
    names = "|".join(sorted(enums, key=len, reverse=True))
    ref = re.compile(r'(?<![#\w])(' + names + "|" + "|".join(HOLDERS) + r')\.(\w+)')
    tok = re.compile(r'#(' + names + r')\.(\w+)')
    for f in glob.glob(f"{PART}/**/*.cs", recursive=True):
        src = open(f, encoding="utf-8-sig", errors="replace").read()
        for m in tok.finditer(src):
            sqltok[f][m.group(1)].add(m.group(2))
        for i, line in enumerate(src.splitlines(), 1):
            if line.lstrip().startswith("//"):
                continue
            for m in ref.finditer(line):
                e, n = m.group(1), m.group(2)
                if e in DOTTED and line[:m.start()].rstrip().endswith("."):
                    continue
                hfam = None
                if e in HOLDERS:
                    e, hfam = HOLDERS[e]
                    if n in NOT_MEMBERS or n.startswith("Get"):
                        continue
                orig = first.get(e) or enums[e]
                if (n not in orig or hfam is not None or m.group(1) in HOLDERS) and not n[0].islower() \
                        and n not in NOT_MEMBERS and e != "VEMacroType":
                    fam = family_of_name(n) or hfam or family_of_file(f)
                    uses[(e, n, fam or "")][f].add(i)
    return uses, sqltok


# Proposals looked at by hand and found wrong (enum, name): they stay open.
REJECTED = {("VEItemType", "Source"), ("VEItemType", "GlobalVariable"), ("VEDisplayIconType", "Delete"),
            ("VEItemType", "Control"), ("VEItemType", "PBDWColumn"), ("VEItemType", "PBDW_Column"),
            ("VEItemType", "PB_PACKAGE"), ("VEDisplayIconType", "PBPackage"), ("VEItemType", "Output"),
            ("VEItemType", "VEConstant"), ("VEDisplayIconType", "GlobalVariable"), ("VEItemType", "DWBox"),
            ("VEItemType", "DWListBox"), ("VEItemType", "DWOLEControl"), ("VEItemType", "ControlObject"),
            ("VEItemType", "ExceptionMissingDbItem"), ("VELinkType", "VEItemToVEMethod"), ("VEItemType", "PBDW_DWOControl"),
            ("VEDisplayIconType", "DEL_STOREDPROCEDURE"), ("VEDisplayIconType", "SEL_STOREDPROCEDURE"),
            ("VEDisplayIconType", "USR_STOREDPROCEDURE"), ("VEDisplayIconType", "DS_STOREDPROCEDURE"),
            ("VEItemType", "MVCDatawindowDefinition"), ("VEItemType", "FileN"),
            ("VEItemType", "CS_GenericClass"), ("VEItemType", "PLSQL_FUNCTION"),
            ("VEItemType", "DELETED_DEFINITION"), ("VEDisplayIconType", "SQL_TABLE_DEFINITION"),
            ("VEItemType", "SqlServerDB"), ("VEItemType", "PL_SQL_CommentMySQL"), ("VEItemType", "RootServers"),
            ("VEItemType", "PLSQL_SQL_STATEMENT_TABLE"), ("VEItemType", "PL_Function_Header"),
            ("VEItemType", "PL_Procedure_Header"), ("VEItemType", "DDDW"), ("VEItemType", "PB_ApplicationFile")}   # a table named in a statement, its own branch beside PL_Table   # branches of their own beside CS_Class / PL_Function (GetAllClasses.cs, GetCallingHierarchy.cs)


def accept(e, name, src, sc, fam, member):
    if src == "checked":
        return True
    if (e, name) in REJECTED:
        return False
    if src in ("shared", "letters", "checked"):
        return True
    if src == "sql":
        return sc >= 0.85
    if not fam or (family_of_name(member) is None and fam != "DB"):
        return sc >= 0.98     # no family to narrow the choice, or a generic member for a family name: same words only
    return sc >= 0.88


def load_checked():
    p = "tools/macros-enum-map/checked.tsv"
    res = {}
    if os.path.exists(p):
        for r in csv.DictReader(open(p, encoding="utf-8"), delimiter="\t"):
            res[(r["enum"], r["caller_name"])] = r["member_used"]
    return res


def propose():
    checked = load_checked()
    enums = load_enums()
    first = load_first_commit_enums()
    uses, sqltok = scan(enums, first)
    rows = []
    for (e, n, fam), files in sorted(uses.items()):
        members = enums[e]
        pool = (first.get(e) or members) & members
        shared = load_shared(e)
        best, src, sc = "", "", 0.0
        if (e, n) in checked and checked[(e, n)] in members:
            best, src, sc = checked[(e, n)], "checked", 1.0
        if not best and n in pool:
            best, src, sc = n, "letters", 1.0
        if not best and n in shared and shared[n] in members:
            best, src, sc = shared[n], "shared", 1.0
        if not best:
            key = n.replace("_", "").lower()
            same = [m for m in pool if m.replace("_", "").lower() == key]
            if same:
                best, src, sc = same[0], "letters", 1.0
        if not best:
            toks = set()
            for f in files:
                toks |= {t for t in sqltok[f].get(e, ()) if t in pool}
            if toks:
                s, t = best_member(n, fam or None, toks)
                if s >= 0.85:
                    best, src, sc = t, "sql", s
        if not best:
            s, m = best_member(n, fam or None, pool)
            best, src, sc = m, "words", s
        status = "accepted" if accept(e, n, src, sc, fam, best) else "open"
        rows.append((e, n, fam, best, src, f"{sc:.2f}", sum(len(v) for v in files.values()), len(files), status))
    with open(OUT, "w", encoding="utf-8") as w:
        w.write("enum\tcaller_name\tfamily\tmember_used\tsource\tscore\tuses\tfiles\tstatus\n")
        for r in rows:
            w.write("\t".join(map(str, r)) + "\n")
    print(OUT, len(rows), "accepted", sum(r[-1] == "accepted" for r in rows))


FOLDER_MACROTYPE = {"AI": "AI", "AddressBar": "AddressBar", "Architecture": "Architecture", "CodeCompare": "CodeCompare",
                    "CodeMetrics": "CodeMetrics", "CodeReview": "CodeReview", "CodeRules": "CodeReview",
                    "Defects": "CodeReview", "Description": "Description", "Documentation": "Documentation",
                    "Generic": "Generic", "ImpactAnalysis": "ImpactAnalysis", "Miscellaneous": "Miscellaneous",
                    "Search": "Miscellaneous", "Performance": "Performance", "Statistics": "Statistics",
                    "SystemObjects": "System", "ReferentialIntegrity": "CrossReferences", "Projects": "Generic",
                    "PowerBuilder": "PowerBuilder", "PLSQL": "PlSql", "Oracle": "PlSql", "TransactSQL": "TransacSql",
                    "CSharp": "Dotnet", "Database": "Database", "Global": "Generic", "MsgException": "Generic"}


def macrotype_for(f):
    parts = os.path.relpath(f, PART).split(os.sep)[:-1]
    for d in reversed(parts):
        if d in FOLDER_MACROTYPE:
            return FOLDER_MACROTYPE[d], d
    return "Generic", "(root)"


FAM_LABEL = {"PB": "PowerBuilder", "PL": "PL/SQL", "TS": "T-SQL", "DB": "database", "CS": "C#", "": "any"}


def apply():
    rows = list(csv.DictReader(open(OUT, encoding="utf-8"), delimiter="\t"))
    enums = load_enums()
    first = load_first_commit_enums()
    ok = {(r["enum"], r["caller_name"], r["family"]): r for r in rows
          if r["status"] == "accepted" and r["member_used"] in enums[r["enum"]]}
    names = "|".join(sorted(enums, key=len, reverse=True))
    ref = re.compile(r'(?<![#\w])(\(int\)\s*)?(' + names + "|" + "|".join(HOLDERS) + r')\.(\w+)\b(\})?')
    changed = 0
    bymacro = defaultdict(set)
    for f in glob.glob(f"{PART}/**/*.cs", recursive=True):
        src = open(f, encoding="utf-8-sig", errors="replace").read()
        ffam = family_of_file(f) or ""

        def sub(m):
            cast, e, n, brace = m.group(1) or "", m.group(2), m.group(3), m.group(4) or ""
            if e in DOTTED and m.string[:m.start()].rstrip().endswith("."):
                return m.group(0)
            hfam = None
            if e in HOLDERS:
                e, hfam = HOLDERS[e]
            elif n in (first.get(e) or enums[e]):
                return m.group(0)
            if n in NOT_MEMBERS or n[0].islower():
                return m.group(0)
            if e == "VEMacroType":
                mt, d = macrotype_for(f)
                bymacro[(n, mt)].add(d)
                return f"{cast}VEMacroType.{mt}{brace}"
            r = ok.get((e, n, family_of_name(n) or hfam or ffam))
            if not r:
                return m.group(0)
            # a holder stood for a number where it is written into SQL text ({X}): the enum needs the cast there
            if hfam is not None or m.group(2) in HOLDERS:
                if brace and not cast and e == "VEDisplayIconType":
                    cast = "(int)"
            return f"{cast}{e}.{r['member_used']}{brace}"
        out = ref.sub(sub, src)
        if out != src:
            raw = open(f, "rb").read()
            bom = raw.startswith(b"\xef\xbb\xbf")
            data = out.replace("\r\n", "\n")
            if b"\r\n" in raw:
                data = data.replace("\n", "\r\n")
            open(f, "wb").write((b"\xef\xbb\xbf" if bom else b"") + data.encode("utf-8"))
            changed += 1
    checked_why = {(r["enum"], r["caller_name"]): "checked: " + r["why"] for r in
                   csv.DictReader(open("tools/macros-enum-map/checked.tsv", encoding="utf-8"), delimiter="\t")}
    why = {"shared": "already in the shared map", "letters": "same letters (case/underscores)",
           "sql": "a #{e}.{m} token in the same files' SQL", "words": "closest words among the first commit's members",
           "checked": "checked by hand"}
    for e in sorted({k[0] for k in ok}):
        shared = load_shared(e)
        p = f"tools/enum-map/{e}.tsv"
        new = not os.path.exists(p)
        with open(p, "a", encoding="utf-8") as w:
            if new:
                w.write("caller_name\tmember_used\twhy\n")
            for (ee, n, fam), r in sorted(ok.items()):
                if ee == e and shared.get(n) != r["member_used"]:
                    text = checked_why.get((e, n)) if r["source"] == "checked" else None
                    text = text or why.get(r['source'], r['source']).format(e=e, m=r['member_used'])
                    w.write(f"{n}\t{r['member_used']}\t025 {FAM_LABEL.get(fam, fam)} macros: {text}\n")
    shared = load_shared("VEMacroType")
    with open("tools/enum-map/VEMacroType.tsv", "a", encoding="utf-8") as w:
        for (n, mt), ds in sorted(bymacro.items()):
            if shared.get(n) != mt:
                w.write(f"{n}\t{mt}\t025: the group of the macro's folder ({', '.join(sorted(ds))}); the name itself names no group\n")
    print("files changed", changed, "mapped", len(ok), "macro types", len(bymacro))


if __name__ == "__main__":
    apply() if "--apply" in sys.argv else propose()
