"""Shared reader of the generated PLSQLALLV1Parser C# pieces (used by the gen_parser_*.py tools)."""
import re, glob, os

ROOT = os.path.abspath(os.path.join(os.path.dirname(__file__), "../../.."))
SRC = os.path.join(ROOT, "src/Talmerex.VisualExpert")
GRAMMARS = os.path.join(SRC, "ParserV2/Grammars")


def parser_files(include_restored=False):
    out = []
    for f in sorted(glob.glob(os.path.join(SRC, "**/*.cs"), recursive=True)):
        if f.endswith("PLSQLALLV1Parser.DFA234-DFA237.cs"):  # kept out of the build: DFA234/DFA237 tables hold odd-length
            continue                                # encoded strings, their static constructors throw
        if not include_restored and f.endswith("Restored.cs"):
            continue
        t = open(f, encoding="utf-8-sig", errors="replace").read()
        if re.search(r"partial\s+class\s+PLSQLALLV1Parser\b|class\s+PLSQLALLV1Parser\b", t):
            out.append((f, t))
    return out


def lexer_tokens():
    toks = {}
    for f in glob.glob(os.path.join(GRAMMARS, "PLSQLALLV1Lexer.cs")):
        for m in re.finditer(r"public const int (\w+) = (-?\d+);", open(f, encoding="utf-8-sig").read()):
            toks.setdefault(m.group(1), int(m.group(2)))
    return toks


METHOD_RE = re.compile(r"^[ \t]*(?:\[[^\]\n]*\][ \t]*\n?[ \t]*)*(?:(?:public|private|protected|internal|override|virtual|static|new|sealed)\s+)*"
                       r"(?:[\w.<>\[\],]+\s+)(\w+)\s*\(([^)]*)\)[ \t]*(?://[^\n]*)?\s*\{", re.M)


def methods(text):
    """(name, params, body_start, body_end) for each method in a file, found by brace matching."""
    res = []
    for m in METHOD_RE.finditer(text):
        name = m.group(1)
        if name in ("if", "while", "for", "switch", "catch", "using", "lock", "foreach"):
            continue
        i = m.end() - 1
        depth = 0
        j = i
        n = len(text)
        while j < n:
            c = text[j]
            if c == '"':
                j += 1
                while j < n and text[j] != '"':
                    if text[j] == '\\':
                        j += 1
                    j += 1
            elif c == "'":
                j += 1
                while j < n and text[j] != "'":
                    if text[j] == '\\':
                        j += 1
                    j += 1
            elif c == '/' and j + 1 < n and text[j + 1] == '/':
                while j < n and text[j] != '\n':
                    j += 1
            elif c == '/' and j + 1 < n and text[j + 1] == '*':
                j = text.find('*/', j + 2) + 1
            elif c == '{':
                depth += 1
            elif c == '}':
                depth -= 1
                if depth == 0:
                    break
            j += 1
        res.append((name, m.group(2), i, j))
    return res


def strip_comments(code):
    code = re.sub(r"//[^\n]*", "", code)
    code = re.sub(r"/\*.*?\*/", "", code, flags=re.S)
    return code
