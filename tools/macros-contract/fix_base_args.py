#!/usr/bin/env python3
"""Completes constructor calls `base(id, VEMacroType.X[, items])` of part 025 to the 4-argument form of
VEMacroBase/CommonMacroBase (id, macroType, supportedVEItems, Parameters) the way the sibling macros write them:
missing items -> `new VEItemType[] { }`, missing Parameters -> `null`. --apply edits the files."""
import glob, re, sys

PART = "025_TalmerexVisualExpertMacros/src"
START = re.compile(r'\)\s*:\s*(base|this)\s*\(')


def split_args(s, i):
    """s[i] is just after '('; returns (args, index of the closing paren)."""
    depth, cur, args = 0, i, []
    j = i
    while j < len(s):
        c = s[j]
        if c in '([{':
            depth += 1
        elif c in ')]}':
            if depth == 0:
                args.append(s[cur:j])
                return args, j
            depth -= 1
        elif c == '"':
            j += 1
            while s[j] != '"':
                j += 2 if s[j] == '\\' else 1
        elif c == ',' and depth == 0:
            args.append(s[cur:j]); cur = j + 1
        j += 1
    return args, j


def main(apply):
    n = 0
    for f in glob.glob(f"{PART}/**/*.cs", recursive=True):
        raw = open(f, "rb").read()
        bom = raw.startswith(b"\xef\xbb\xbf")
        s = raw.decode("utf-8-sig")
        edits = []
        for m in START.finditer(s):
            args, end = split_args(s, m.end())
            if len(args) in (2, 3) and "VEMacroType" in args[1]:
                add = ", null" if len(args) == 3 else ", new VEItemType[] { }, null"
                edits.append((end, add))
                print(f, len(args), " ".join(a.strip() for a in args)[:100])
        if edits and apply:
            for pos, add in sorted(edits, reverse=True):
                s = s[:pos] + add + s[pos:]
            open(f, "wb").write((b"\xef\xbb\xbf" if bom else b"") + s.encode("utf-8"))
        n += len(edits)
    print("calls", n)


if __name__ == "__main__":
    main("--apply" in sys.argv)
