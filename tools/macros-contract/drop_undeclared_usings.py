#!/usr/bin/env python3
"""Drops from part 025 the `using X;` lines whose namespace X no file of the tree declares (list:
/work/shared/notes/data/ve-macros-undeclared-usings.tsv, checked again against the current tree): a file can use
no type from a namespace that does not exist. --apply edits the files."""
import csv, glob, re, sys

LIST = "/work/shared/notes/data/ve-macros-undeclared-usings.tsv"


def declared():
    ns = set()
    for f in glob.glob("**/*.cs", recursive=True):
        if "/obj/" in f or "/bin/" in f:
            continue
        for m in re.finditer(r'^\s*namespace\s+([\w.]+)', open(f, encoding="utf-8-sig", errors="replace").read(), re.M):
            parts = m.group(1).split(".")
            ns |= {".".join(parts[:i]) for i in range(1, len(parts) + 1)}
    return ns


def main(apply):
    decl = declared()
    rows = [r for r in csv.DictReader(open(LIST), delimiter="\t") if r["part"] == "025"]
    byfile = {}
    for r in rows:
        if r["namespace_declared_nowhere"] not in decl:
            byfile.setdefault(r["file"], set()).add(r["namespace_declared_nowhere"])
    n = 0
    for f, nss in byfile.items():
        raw = open(f, "rb").read()
        s = raw.decode("utf-8-sig")
        lines = s.split("\n")
        keep = [l for l in lines if not (m := re.match(r'\s*using\s+([\w.]+)\s*;\s*$', l)) or m.group(1) not in nss]
        n += len(lines) - len(keep)
        if apply and len(keep) != len(lines):
            open(f, "wb").write((b"\xef\xbb\xbf" if raw.startswith(b"\xef\xbb\xbf") else b"") + "\n".join(keep).encode("utf-8"))
    print("files", len(byfile), "lines", n)


if __name__ == "__main__":
    main("--apply" in sys.argv)
