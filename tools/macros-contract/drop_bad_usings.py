#!/usr/bin/env python3
"""Using directives of part 025 that the compiler rejects (CS0234/CS0246 on a `using` line; error list from a
compile of 025 with 033/039/040, one `path(line,col): error CSxxxx: ...` a line):
- `using X;` / `using static X;` naming a namespace/type declared nowhere in the tree: dropped (nothing can be used
  from it; a name the file did use shows up as its own error);
- `using A = X;` whose alias A the file never uses: dropped;
- `using Oracle...;` inside namespace Talmerex.VisualExpert.Macros.Oracle's reach: written `global::Oracle...`.
--apply edits the files."""
import glob, re, sys


def declared():
    names, types = set(), set()
    for f in glob.glob("**/*.cs", recursive=True):
        if "/obj/" in f or "/bin/" in f:
            continue
        s = open(f, encoding="utf-8-sig", errors="replace").read()
        for m in re.finditer(r'^\s*namespace\s+([\w.]+)', s, re.M):
            parts = m.group(1).split(".")
            names |= {".".join(parts[:i]) for i in range(1, len(parts) + 1)}
        nss = re.findall(r'^\s*namespace\s+([\w.]+)', s, re.M)
        for t in re.findall(r'\b(?:class|struct|enum|interface)\s+(\w+)', s):
            types |= {ns + "." + t for ns in nss}
    return names, types


def main(errfile, apply):
    decl, types = declared()
    todo = {}
    for l in open(errfile):
        m = re.match(r'(.*)\((\d+),\d+\): error CS0(234|246)', l)
        if m and "/025_" in m.group(1):
            todo.setdefault(m.group(1), set()).add(int(m.group(2)))
    n = 0
    for f, lines in todo.items():
        raw = open(f, "rb").read()
        s = raw.decode("utf-8-sig")
        rows = s.split("\n")
        out = []
        for i, row in enumerate(rows, 1):
            if i in lines and re.match(r'\s*using\b', row):
                kept = []
                for t in re.findall(r'using\s[^;]*;', row):
                    mp = re.match(r'using\s+(static\s+)?([\w.]+)\s*;$', t)
                    ma = re.match(r'using\s+(\w+)\s*=\s*([\w.]+)\s*;$', t)
                    if mp and mp.group(2).startswith("Oracle."):
                        kept.append(t.replace("using Oracle.", "using global::Oracle.")); n += 1; print(f, "global::", t); continue
                    if mp and not mp.group(1) and mp.group(2) not in decl:
                        n += 1; print(f, "drop", t); continue
                    if mp and mp.group(1) and mp.group(2) not in types:
                        n += 1; print(f, "drop", t); continue
                    others = s.replace(row, "")
                    if ma and not re.search(r'\b' + ma.group(1) + r'\b', others):
                        n += 1; print(f, "drop unused alias", t); continue
                    kept.append(t)
                if kept:
                    out.append(re.match(r'\s*', row).group(0) + " ".join(kept) + ("\r" if row.endswith("\r") else ""))
                continue
            out.append(row)
        if apply and len(out) != len(rows) or any(a != b for a, b in zip(out, rows)):
            if apply:
                open(f, "wb").write((b"\xef\xbb\xbf" if raw.startswith(b"\xef\xbb\xbf") else b"") + "\n".join(out).encode("utf-8"))
    print("lines", n)


if __name__ == "__main__":
    main(sys.argv[1], "--apply" in sys.argv)
