#!/usr/bin/env python3
"""CS0103 at a call `X(` of part 025 where X is an extension method of the macro receivers (IVEMacroBase and the
interfaces derived from it): the call is written `this.X(` (an extension method needs its receiver).
Positions come from the compiler's error list (`path(line,col): error CS0103: The name 'X' ...`). --apply edits."""
import glob, re, sys

RECEIVERS = r'(?:IVEMacroBase|IVCommonMacroBase|IVEPBMacroBaseExt|IVEPLSQLMacroBaseExt|IVETSQLMacroBaseExt|IVECSharpMacroBaseExt|IVEMacroComparaison|IVEMacroPerformance)'


def main(errfile, apply):
    ext = set()
    for f in glob.glob("033_TalmerexVisualExpertEngine/src/**/*.cs", recursive=True) + glob.glob("025_TalmerexVisualExpertMacros/src/**/*.cs", recursive=True):
        ext |= set(re.findall(r'public static [\w<>\[\],.? ]+?\s(\w+)\s*(?:<[^>]*>)?\(\s*this\s+' + RECEIVERS + r'\b',
                              open(f, encoding="utf-8-sig", errors="replace").read()))
    spots = {}
    for l in open(errfile):
        m = re.match(r"(.*?)\((\d+),(\d+)\): error CS0103: The name '(\w+)'", l)
        if m and "/025_" in m.group(1) and m.group(4) in ext:
            spots.setdefault(m.group(1), []).append((int(m.group(2)), int(m.group(3)), m.group(4)))
    n = 0
    for f, ss in spots.items():
        raw = open(f, "rb").read()
        rows = raw.decode("utf-8-sig").split("\n")
        for ln, col, name in sorted(ss, reverse=True):
            row = rows[ln - 1]
            if row[col - 1:col - 1 + len(name)] == name and re.match(r'\s*(<[^>()]*>)?\s*\(', row[col - 1 + len(name):]):
                rows[ln - 1] = row[:col - 1] + "this." + row[col - 1:]
                n += 1
        if apply:
            open(f, "wb").write((b"\xef\xbb\xbf" if raw.startswith(b"\xef\xbb\xbf") else b"") + "\n".join(rows).encode("utf-8"))
    print("calls", n)


if __name__ == "__main__":
    main(sys.argv[1], "--apply" in sys.argv)
