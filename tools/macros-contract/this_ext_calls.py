#!/usr/bin/env python3
"""Extension methods whose receiver is the macro (IVEMacroBase and the receiver interfaces derived from it) are
called in 025 macro classes without `this.` (CS0103: an extension method is reachable only through a receiver).
Prefixes those unqualified calls with `this.`, in files that declare no static class and where no instance
method of the same name exists in the macro bases. --apply edits the files."""
import glob, re, sys

PART = "025_TalmerexVisualExpertMacros/src"
RECEIVERS = r'(?:IVEMacroBase|IVCommonMacroBase|IVEPBMacroBaseExt|IVEPLSQLMacroBaseExt|IVETSQLMacroBaseExt|IVECSharpMacroBaseExt|IVEMacroComparaison|IVEMacroPerformance)'
SRC = glob.glob("033_TalmerexVisualExpertEngine/src/**/*.cs", recursive=True) + glob.glob(f"{PART}/**/*.cs", recursive=True)


def main(apply):
    ext, inst = set(), set()
    for f in SRC:
        s = open(f, encoding="utf-8-sig", errors="replace").read()
        ext |= set(re.findall(r'public static [\w<>\[\],.? ]+?\s(\w+)\s*(?:<[^>]*>)?\(\s*this\s+' + RECEIVERS + r'\b', s))
        if not re.search(r'\bstatic\s+(partial\s+)?class\b', s):
            inst |= set(re.findall(r'(?:public|protected|internal|private)\s+(?:override\s+|virtual\s+|new\s+|async\s+)*[\w<>\[\],.?]+\s+(\w+)\s*\(', s))
    names = sorted(ext - inst)
    call = re.compile(r'(?<![\w.>])(' + "|".join(names) + r')(\s*(?:<[^>()]*>)?\s*\()')
    total = 0
    for f in glob.glob(f"{PART}/**/*.cs", recursive=True):
        raw = open(f, "rb").read()
        s = raw.decode("utf-8-sig")
        if re.search(r'\bstatic\s+(partial\s+)?class\b', s):
            continue
        out, n = [], 0
        for line in s.split("\n"):
            if line.lstrip().startswith("//") or re.search(r'\b(?:public|private|protected|internal)\b.*\b(' + "|".join(names) + r')\s*\(', line):
                out.append(line); continue
            new, k = call.subn(r'this.\1\2', line)
            out.append(new); n += k
        if n:
            total += n
            print(f, n)
            if apply:
                open(f, "wb").write((b"\xef\xbb\xbf" if raw.startswith(b"\xef\xbb\xbf") else b"") + "\n".join(out).encode("utf-8"))
    print("calls", total)


if __name__ == "__main__":
    main("--apply" in sys.argv)
