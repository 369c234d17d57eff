#!/usr/bin/env python3
"""Gives each concrete macro class of part 025 the public parameterless constructor the loader needs
(033 VEMacroManager: Activator.CreateInstance on every non-abstract VEMacroBase subclass) in the form its
siblings use:  public X() : base("<Id>", VEMacroType.<group>, new VEItemType[] { ... }, null) { }
- Id: the translation key VEM_<Id>_Name, or an Id string of 032/033/035, named <prefix>_<ClassName> with the prefix of
  the macro's language folder (PB_, Plsql_/PL_/PlSql_, TS_, DB_, CS_, CR_, Global_) and not yet used by another macro.
- group: the macro's folder (as tools/macros-enum-map maps VEMacroType).
- supported item types: the VEItemType members the class tests its own input item against (`veitem.Type == VEItemType.X`,
  `switch (veitem.Type) { case VEItemType.X: }`).
- a base whose constructor takes (id, supportedVEItems) gets that form; a class that has only parameterised
  constructors gets `: this(...)` with its own Id.
Writes tools/macros-contract/ctors.tsv (file, class, id, id_source, group, items) and edits the files with --apply.
"""
import glob, os, re, sys
sys.path.insert(0, os.path.join(os.path.dirname(__file__), "..", "macros-enum-map"))
from propose import load_enums, macrotype_for, strip_comments  # noqa: E402

PART = "025_TalmerexVisualExpertMacros/src"
PREFIX = {"PowerBuilder": ["PB"], "PLSQL": ["Plsql", "PL", "PlSql"], "Oracle": ["Plsql", "PL"], "TransactSQL": ["TS"],
          "Database": ["DB", "Doc"], "CSharp": ["CS"], "CodeRules": ["CR"], "Global": ["Global", "DB"],
          "Miscellaneous": ["Misc", "GEN"], "Generic": ["GEN"], "AI": ["AI"], "Projects": ["PS"], "Documentation": ["Doc"]}
KEPT_OUT = {"Test_1.cs", "GEN_UITest.cs", "GetFunctionObjFilterParameter.cs"}  # kept out of the build
CLASS_RE = re.compile(r'^([ \t]*)public\s+(?:(?:abstract|partial|sealed)\s+)*class\s+(\w+)\s*(?::\s*([^{]*?))?\s*\{', re.M)


def known_ids():
    keys = set()
    for f in glob.glob(f"{PART}/LanguageTranslationResources/*.cs"):
        keys |= set(re.findall(r'"VEM_(\w+)_Name"', open(f, encoding="utf-8-sig").read()))
    lits = set()
    for d in ("035_TalmerexVisualExpertDocumentatio", "032_TalmerexVisualExpertUI", "033_TalmerexVisualExpertEngine"):
        for f in glob.glob(f"{d}/**/*.cs", recursive=True):
            lits |= set(re.findall(r'"([A-Za-z]+_\w+)"', open(f, encoding="utf-8-sig", errors="replace").read()))
    return keys, lits


def classes():
    """All classes of 025: name -> list of (file, match, text, is_abstract, ctor params list)."""
    res = {}
    for f in sorted(glob.glob(f"{PART}/**/*.cs", recursive=True)):
        if os.path.basename(f) in KEPT_OUT:
            continue
        text = open(f, encoding="utf-8-sig", errors="replace").read()
        nss = [(x.start(), x.group(1)) for x in re.finditer(r'^\s*namespace\s+([\w.]+)', text, re.M)]
        for m in CLASS_RE.finditer(text):
            ns = ([n for p, n in nss if p < m.start()] or [""])[-1]
            res.setdefault(ns + "." + m.group(2), []).append((f, m, text))
    return res


def ctor_params(text, name):
    code = strip_comments(text)
    return [p.strip() for p in re.findall(r'(?:public|protected|internal)\s+' + name + r'\s*\(([^)]*)\)', code)]


IN = r'(?:\(int\)\s*)?ve[Ii]tem\.Type'
VAL = r'(?:\(int\)\s*)?VEItemType\.(\w+)'


def input_types(code):
    """The item types the macro's own input item (veitem/veItem) is tested against."""
    found = re.findall(IN + r'\s*==\s*' + VAL + '|' + VAL + r'\s*==\s*' + IN, code)
    res = [a or b for a, b in found]
    for m in re.finditer(r'switch\s*\(\s*' + IN + r'\s*\)\s*\{', code):
        depth, i = 1, m.end()
        while i < len(code) and depth:
            depth += {"{": 1, "}": -1}.get(code[i], 0)
            i += 1
        res += re.findall(r'case\s+' + VAL + r'\s*:', code[m.end():i])
    return res


def main(apply):
    enums = load_enums()
    items_ok = enums["VEItemType"]
    keys, lits = known_ids()
    allc = classes()
    used = set()
    for f in glob.glob(f"{PART}/**/*.cs", recursive=True):
        used |= set(re.findall(r'(?:base|this)\(\s*"(\w+)"', strip_comments(open(f, encoding="utf-8-sig", errors="replace").read())))
    macro_bases = {"CommonMacroBase", "VEMacroBase"}
    # classes deriving (transitively) from CommonMacroBase
    changed = True
    while changed:
        changed = False
        for q, defs in allc.items():
            n = q.split(".")[-1]
            if n in macro_bases:
                continue
            for f, m, t in defs:
                bases = [b.strip().split(".")[-1] for b in (m.group(3) or "").split(",")]
                if bases and bases[0] in macro_bases:
                    macro_bases.add(n); changed = True
    byshort = {}
    for q, defs in allc.items():
        byshort.setdefault(q.split(".")[-1], []).extend(defs)
    out = []
    edits = {}
    for q, defs in sorted(allc.items()):
        n = q.split(".")[-1]
        if n not in macro_bases or n in ("CommonMacroBase",):
            continue
        # all pieces of a partial class count
        for f, m, t in defs:
            if re.search(r'\babstract\s+(partial\s+)?class\s+' + n + r'\b', t):
                break
        else:
            params = [p for f, m, t in defs for p in ctor_params(t, n)]
            if "" in params:
                continue
            f, m, t = defs[0]
            base = (m.group(3) or "").split(",")[0].strip()
            rel = os.path.relpath(f, PART).split(os.sep)
            fam = rel[0] if len(rel) > 1 else ""
            cands = sorted(k for k in (keys | lits) if k == n or k.endswith("_" + n))
            cands = [c for c in cands if c not in used]
            pick, src = "", ""
            for pre in PREFIX.get(fam, []):
                for c in cands:
                    if c == f"{pre}_{n}":
                        pick, src = c, ("translation key" if c in keys else "Id string of 032/033/035")
                        break
                if pick:
                    break
            if not pick:
                pick, src = f"{PREFIX.get(fam, ['GEN'])[0]}_{n}", "by convention (no key)"
            used.add(pick)
            group, _ = macrotype_for(f)
            code = strip_comments(t)
            its = []
            for it in input_types(code):
                if it in items_ok and it not in its:
                    its.append(it)
            bname = base.split(".")[-1]
            bparams = [p for bf, bm, bt in byshort.get(bname, []) for p in ctor_params(bt, bname)]
            if params:
                call = "this"
                form = 4 if any(len(p.split(",")) == 4 for p in params) else 2
            else:
                call = "base"
                form = 2 if bparams and all(len(p.split(",")) == 2 for p in bparams if p) else 4
            arr = "new VEItemType[] { " + ", ".join("VEItemType." + i for i in its) + (" }" if its else "}")
            args = f'"{pick}", {arr}' if form == 2 else f'"{pick}", VEMacroType.{group}, {arr}, null'
            ind = m.group(1) + "    "
            nl = "\r\n" if "\r\n" in t else "\n"
            ctor = f"{nl}{ind}public {n}(){nl}{ind}    : {call}({args}){nl}{ind}{{{nl}{ind}}}{nl}"
            edits.setdefault(f, []).append((m.end(), ctor))
            out.append((os.path.relpath(f, PART), n, pick, src, group, " ".join(its), call))
    with open("tools/macros-contract/ctors.tsv", "w", encoding="utf-8") as w:
        w.write("file\tclass\tid\tid_source\tgroup\titems\tcall\n")
        for r in out:
            w.write("\t".join(r) + "\n")
    print("classes", len(out))
    if apply:
        for f, es in edits.items():
            raw = open(f, "rb").read()
            bom = raw.startswith(b"\xef\xbb\xbf")
            t = raw.decode("utf-8-sig")
            for pos, s in sorted(es, reverse=True):
                t = t[:pos] + s + t[pos:]
            open(f, "wb").write((b"\xef\xbb\xbf" if bom else b"") + t.encode("utf-8"))


if __name__ == "__main__":
    main("--apply" in sys.argv)
