#!/usr/bin/env python3
"""A name that a file of part 025 uses and cannot reach (CS0246 type, CS0103 name, CS1061 extension method; error
list of a compile of 025 with 033/039/040) but that the tree declares in exactly one namespace (a top-level type, or
an extension method of a static class) gets the `using` of that namespace (the file lost or never had it).
Types declared in several namespaces are resolved by the language folder of the file when one candidate lies in it.
--apply edits the files."""
import glob, os, re, sys
from collections import defaultdict

PARTS = ["025_TalmerexVisualExpertMacros/src", "033_TalmerexVisualExpertEngine/src", "029_TalmerexVisualExpertCommon/src",
         "040_TalmerexVisualExpert/src", "013_TalmerexVisualExpertAICommon", "015_TalmerexVisualExpertAIRuntime"]


def index():
    types, exts = defaultdict(set), defaultdict(set)
    for d in PARTS:
        for f in glob.glob(f"{d}/**/*.cs", recursive=True):
            s = open(f, encoding="utf-8-sig", errors="replace").read()
            nss = [(m.start(), m.group(1)) for m in re.finditer(r'^\s*namespace\s+([\w.]+)', s, re.M)]
            if not nss:
                continue
            for m in re.finditer(r'^[ \t]*(?:public|internal)\s+(?:(?:static|abstract|sealed|partial)\s+)*(class|struct|enum|interface)\s+(\w+)', s, re.M):
                ns = [n for p, n in nss if p < m.start()][-1] if [n for p, n in nss if p < m.start()] else None
                if ns and m.group(0).count(" ") >= 0 and len(m.group(0)) - len(m.group(0).lstrip()) <= 4:
                    types[m.group(2)].add(ns)
            for m in re.finditer(r'public static [\w<>\[\],.? ]+?\s(\w+)\s*(?:<[^>]*>)?\(\s*this\b', s):
                ns = [n for p, n in nss if p < m.start()]
                if ns:
                    exts[m.group(1)].add(ns[-1])
    return types, exts


def main(errfile, apply):
    types, exts = index()
    add = defaultdict(set)
    for l in open(errfile):
        m = re.match(r'(.*?)\((\d+),\d+\): error (CS0246|CS0103|CS1061): (.*)', l)
        if not m or "/025_" not in m.group(1):
            continue
        f, code, msg = m.group(1), m.group(3), m.group(4)
        if code == "CS1061":
            n = re.search(r"extension method '(\w+)'", msg)
            cands = exts.get(n.group(1), set()) if n else set()
        else:
            n = re.search(r"name '(\w+)'", msg)
            cands = (types.get(n.group(1), set()) | (exts.get(n.group(1), set()) if code == "CS0103" and False else set())) if n else set()
        if len(cands) > 1:
            fam = f.split("/src/")[1].split("/")[0]
            cands = {c for c in cands if fam in c.split(".")}
        if len(cands) == 1:
            add[f].add(next(iter(cands)))
    n = 0
    for f, nss in sorted(add.items()):
        raw = open(f, "rb").read()
        s = raw.decode("utf-8-sig")
        nl = "\r\n" if "\r\n" in s else "\n"
        new = [ns for ns in sorted(nss) if not re.search(r'^\s*using\s+' + re.escape(ns) + r'\s*;', s, re.M)
               and not re.search(r'^\s*namespace\s+' + re.escape(ns) + r'\b', s, re.M)]
        if not new:
            continue
        print(f.split("/src/")[1], new)
        n += len(new)
        if apply:
            ms = list(re.finditer(r'^using [^;]+;[^\n]*\n', s, re.M))
            pos = ms[-1].end() if ms else 0
            s = s[:pos] + "".join(f"using {ns};{nl}" for ns in new) + s[pos:]
            open(f, "wb").write((b"\xef\xbb\xbf" if raw.startswith(b"\xef\xbb\xbf") else b"") + s.encode("utf-8"))
    print("usings", n)


if __name__ == "__main__":
    main(sys.argv[1], "--apply" in sys.argv)
