#!/usr/bin/env python3
"""Bulk decisions for the enum names 025 uses and its enums lack (second pass, after propose.py).

Reads the checker's error list (tools/macros-check/fast.sh), and tools/macros-enum-map/bulk.tsv
(enum, caller_name, member_used, why): member_used is an existing member the caller means, or "+" where the enum
has no member of that meaning (the name is then added to the enum, after its last member, and recorded
"(added, = N)").  Holder classes used as if they were an enum (VEIconType.X, EVEDB_SOURCE_ITEM.X ...) are first
pointed at the enum they stand for (HOLDERS); the next checker run then lists their members like the others.
  bulk.py draft [errs]  - writes tools/macros-enum-map/bulk-draft.tsv: a decision for every open name (shared map of
                          the other parts, same letters, the family lexicon of lexicon.tsv, else "+")
  bulk.py apply [errs]  - applies bulk.tsv at the error sites, adds "+" members, appends tools/enum-map/<Enum>.tsv
Run from the repository root."""
import csv, os, re, sys, glob
from collections import defaultdict

ERRS = sys.argv[2] if len(sys.argv) > 2 else "/tmp/macros-fast/errs.txt"
HOLDERS = {  # holder name -> enum it stands for (by what the caller compares it with)
    "DisplayIconType": "VEDisplayIconType", "VEIconType": "VEDisplayIconType", "VEDisplayIcon": "VEDisplayIconType",
    "VeIcons": "VEDisplayIconType", "VEItemIcon": "VEDisplayIconType", "DisplayIcon": "VEDisplayIconType",
    "DBIconType": "VEDisplayIconType", "VEPBIcon": "VEDisplayIconType", "VisualExpertIcon": "VEDisplayIconType",
    "IconsPackValue": "VEDisplayIconType", "VEIIconType": "VEDisplayIconType", "VEDisplayIconTypePLSQL": "VEDisplayIconType",
    "VEIcon": "VEDisplayIconType",
    "VEItemTypeRefConstants": "VEItemType", "VEItemTypePLSQL": "VEItemType", "CodeVEItemType": "VEItemType",
    "Pb9ObjectVEItemType": "VEItemType", "VEItemTypeTSQL": "VEItemType", "SqlVEItemType": "VEItemType",
    "EVEDB_SOURCE_ITEM": "VEItemType", "EVEDB_TARGET_ITEM": "VEItemType", "EVECOMMON_ITEM": "VEItemType",
    "VERepositoryLinksType": "VELinkType", "VELinkType_Id": "VELinkType", "VELinkTypeEnum": "VELinkType",
}
ENUM_DIRS = ["029_TalmerexVisualExpertCommon/src", "033_TalmerexVisualExpertEngine/src", "040_TalmerexVisualExpert/src",
             "013_TalmerexVisualExpertAICommon", "015_TalmerexVisualExpertAIRuntime"]
ERR_RE = re.compile(r"^(.*?)\((\d+),(\d+)\): error (CS\d+): (.*)$")


def errors():
    for l in open(ERRS, encoding="utf-8"):
        m = ERR_RE.match(l.strip())
        if m:
            yield m.group(1), int(m.group(2)), m.group(4), m.group(5)


def missing():
    """(enum, name) -> [(file, line)] of CS0117 'Enum' does not contain 'Name'."""
    res = defaultdict(list)
    for f, n, code, msg in errors():
        m = re.match(r"'(\w+)' does not contain a definition for '(\w+)'", msg)
        if code == "CS0117" and m:
            res[(m.group(1), m.group(2))].append((f, n))
    return res


def enum_file(e):
    for d in ENUM_DIRS + ["039_TalmerexVisualExpertVERuleEngine/src", "025_TalmerexVisualExpertMacros/src"]:
        for f in glob.glob(f"{d}/**/*.cs", recursive=True):
            t = open(f, encoding="utf-8-sig", errors="replace").read()
            t = re.sub(r'/\*.*?\*/', '', t, flags=re.S)
            if re.search(r'\benum\s+' + e + r'\b', re.sub(r'//[^\n]*', '', t)):
                return f


def members(e):
    f = enum_file(e)
    s = open(f, encoding="utf-8-sig").read()
    s = re.sub(r'/\*.*?\*/', '', s, flags=re.S); s = re.sub(r'//[^\n]*', '', s)
    body = re.sub(r'\[[^\]]*\]', '', re.search(r'\benum\s+' + e + r'\b[^{]*\{(.*?)\}', s, re.S).group(1))
    ms = {}
    for part in body.split(','):
        mm = re.match(r'\s*(@?\w+)\s*(?:=\s*(-?\w+))?', part)
        if mm and mm.group(1):
            ms[mm.group(1)] = mm.group(2)
    return ms


def evaluate(body):
    """(member, value) in order, implicit values counted as C# does."""
    vals, prev = [], -1
    for part in body.split(','):
        mm = re.match(r'\s*(@?\w+)\s*(?:=\s*([^,]+))?', part)
        if not mm or not mm.group(1):
            continue
        v = mm.group(2)
        if v is not None:
            try:
                v = int(v.strip(), 0)
            except ValueError:
                v = dict(vals).get(v.strip(), prev + 1)
        else:
            v = prev + 1
        vals.append((mm.group(1), v))
        prev = v
    return vals


def shared(e):
    p = f"tools/enum-map/{e}.tsv"
    res = {}
    if os.path.exists(p):
        for row in csv.reader(open(p, encoding="utf-8"), delimiter="\t"):
            if len(row) >= 2 and row[0] != "caller_name" and "(open)" not in row[1]:
                res.setdefault(row[0], row[1].split(" ")[0])
    return res


def key(s):
    return s.replace("_", "").lower()


def draft():
    lex = [r for r in csv.reader(open("tools/macros-enum-map/lexicon.tsv", encoding="utf-8"), delimiter="\t")
           if r and not r[0].startswith("#")] if os.path.exists("tools/macros-enum-map/lexicon.tsv") else []
    out = []
    cache = {}
    for (e, n), sites in sorted(missing().items()):
        if not enum_file(e):
            continue
        if e not in cache:
            cache[e] = (members(e), shared(e))
        ms, sh = cache[e]
        by_key = {key(m): m for m in ms}
        if sh.get(n) in ms:
            out.append((e, n, sh[n], "shared map of the other parts", len(sites)))
        elif key(n) in by_key:
            out.append((e, n, by_key[key(n)], "same letters", len(sites)))
        else:
            for le, pat, mem, why in lex:
                if le == e and re.fullmatch(pat, n, re.I) and mem in ms:
                    out.append((e, n, mem, why, len(sites)))
                    break
            else:
                out.append((e, n, "+", "", len(sites)))
    with open("tools/macros-enum-map/bulk-draft.tsv", "w", encoding="utf-8") as w:
        w.write("enum\tcaller_name\tmember_used\twhy\tuses\n")
        for r in out:
            w.write("\t".join(map(str, r)) + "\n")
    print(len(out), "names;", sum(1 for r in out if r[2] != "+"), "mapped")


def apply():
    rows = [r for r in csv.DictReader(open("tools/macros-enum-map/bulk.tsv", encoding="utf-8"), delimiter="\t")]
    dec = {(r["enum"], r["caller_name"]): r for r in rows}
    # holders first
    edits = defaultdict(list)
    for f, n, code, msg in errors():
        m = re.match(r"The name '(\w+)' does not exist", msg)
        if code in ("CS0103", "CS0246") and m and m.group(1) in HOLDERS:
            edits[f].append((n, m.group(1), HOLDERS[m.group(1)], None))
    miss = missing()
    added = defaultdict(list)
    for (e, n), sites in miss.items():
        r = dec.get((e, n))
        if not r:
            continue
        if r["member_used"] == "+":
            added[e].append(n)
        elif r["member_used"] != n:
            for f, line in sites:
                edits[f].append((line, e, e, (n, r["member_used"])))
    cnt = 0
    for f, es in edits.items():
        lines = open(f, encoding="utf-8-sig").read().split("\n")
        raw = open(f, "rb").read()
        bom = raw.startswith(b"\xef\xbb\xbf")
        for line, src, dst, mem in es:
            s = lines[line - 1]
            if mem is None:
                s2 = re.sub(r'(?<![\w.#])' + src + r'(?=\s*\.\s*\w)', dst, s)
            else:
                s2 = re.sub(r'(?<![\w#])(' + src + r'\s*\.\s*)' + mem[0] + r'\b', r'\g<1>' + mem[1], s)
            if s2 != s:
                cnt += 1
            lines[line - 1] = s2
        data = "\n".join(lines).encode("utf-8")
        open(f, "wb").write((b"\xef\xbb\xbf" if bom else b"") + data)
    # additions
    for e, names in added.items():
        f = enum_file(e)
        ms = members(e)
        names = sorted(set(names) - set(ms))
        if not names:
            continue
        s = open(f, encoding="utf-8-sig").read()
        m = re.search(r'(\benum\s+' + e + r'\b[^{]*\{)(.*?)(\s*\})', s, re.S)
        flags = "[Flags]" in s[max(0, m.start() - 200):m.start()]
        body = m.group(2).rstrip()
        vals = [v for _, v in evaluate(re.sub(r'\[[^\]]*\]', '', re.sub(r'//[^\n]*', '', re.sub(r'/\*.*?\*/', '', body, flags=re.S))))]
        mx = max(vals) if vals else -1
        nxt = (mx * 2 if flags else (mx + 1 if mx < 1000 else (mx // 1000 + 1) * 1000))
        add = []
        for nm in names:
            add.append((nm, nxt))
            nxt = nxt * 2 if flags else nxt + 1
        indent = re.search(r'\n([ \t]+)\w', body).group(1) if re.search(r'\n([ \t]+)\w', body) else "    "
        sep = "" if body.endswith(",") else ","
        body += sep + "\n" + indent + "// Kinds named by the macros (025) with no member of that meaning." + "".join(
            f"\n{indent}{nm} = {v}," for nm, v in add)
        body = body.rstrip(",")
        raw = open(f, "rb").read()
        bom = raw.startswith(b"\xef\xbb\xbf")
        t = s[:m.start(2)] + body + s[m.end(2):]
        open(f, "wb").write((b"\xef\xbb\xbf" if bom else b"") + t.encode("utf-8"))
        for nm, v in add:
            dec[(e, nm)]["member_used"] = f"{nm} (added, = {v})"
    # shared table
    for (e, n), r in dec.items():
        if (e, n) not in miss:
            continue
        p = f"tools/enum-map/{e}.tsv"
        new = not os.path.exists(p)
        with open(p, "a", encoding="utf-8") as w:
            if new:
                w.write("caller_name\tmember_used\twhy\n")
            mu = r["member_used"]
            if mu == "+":
                continue
            w.write(f"{n}\t{mu}\t025: {r['why'] or 'no member of that meaning'}\n")
    print(cnt, "lines rewritten;", {e: len(v) for e, v in added.items()}, "added")


{"draft": draft, "apply": apply}[sys.argv[1]]()
