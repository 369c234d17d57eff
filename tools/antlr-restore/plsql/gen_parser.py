#!/usr/bin/env python3
"""Writes the restored pieces of the generated PL/SQL parser (PLSQLALLV1Parser) from its own C# code.

Outputs (in src/Talmerex.VisualExpert/ParserV2/Grammars):
  PLSQLALLV1Parser.Keywords.Restored.cs  the *_key rules that are called and not defined, in the
                                         pattern of the shipped ones (reserved word -> its token,
                                         other word -> REGULAR_ID with a text predicate)
  PLSQLALLV1Parser.DFA.Restored.cs       the DFA classes that are created and not defined, the
                                         constructors/descriptions the existing ones lack, the
                                         SpecialStateTransitionNNN handlers InitDFAs names, a
                                         Predict per decision (prediction by trial, see
                                         PLSQLALLV1Parser.Prediction.Restored.cs) and the table of
                                         rule methods a trial can re-run
  PLSQLALLV1Parser.Follow.Restored.cs    the nested Follow class: one set per Follow._x_in_yNNN
                                         reference (see follow_set below for how it is derived)
Run: python3 gen_parser.py
"""
import re, sys, os
sys.path.insert(0, os.path.dirname(os.path.abspath(__file__)))
from plsqlcode import parser_files, lexer_tokens, methods, strip_comments, GRAMMARS

EOR = 1
HAND_RULES = {"start", "swallow_to_semi", "unary_expression", "logging_clause", "execute_immediate_statement",
              "cursor_manipulation_statements", "data_manipulation_language_statements", "file_name",
              "index_attributes_blank", "key_compression"}

files = parser_files()
hand = [(f, open(f, encoding="utf-8-sig").read()) for f in
        [os.path.join(GRAMMARS, "PLSQLALLV1Parser.Restored.cs"), os.path.join(GRAMMARS, "PLSQLALLV1Parser.Members.Restored.cs")] if os.path.exists(f)]
tokens = lexer_tokens()
for f, t in files:
    for m in re.finditer(r"public const int (\w+)\s*=\s*(-?\d+);", t):
        tokens.setdefault(m.group(1), int(m.group(2)))
MAXTOK = max(tokens.values())

# ---------------------------------------------------------------- methods
meths = {}          # name -> list of (file, params, body)
for f, t in files + hand:
    for name, params, s, e in methods(t):
        meths.setdefault(name, []).append((f, params, t[s:e + 1]))
code_all = "\n".join(strip_comments(t) for f, t in files + hand)
called = set(re.findall(r"\b([a-z][A-Za-z_0-9]*)\s*\(", code_all))

# ---------------------------------------------------------------- keyword rules
missing_keys = sorted(c for c in called if c.endswith("_key") and c not in meths)


def kw_token(word):
    for p in ("SQL92_RESERVED_", "PLSQL_RESERVED_", "PLSQL_NON_RESERVED_"):
        if p + word.upper() in tokens:
            return p + word.upper()
    return None


follow_extra = {}   # follow names defined here for the restored rules -> token set
kw_out = []
for i, r in enumerate(missing_keys):
    word = r[:-4]
    tok = kw_token(word)
    # a caller that keeps the result (x = r();) gets the rule's first and last token
    scoped = re.search(r"=\s*(?:this\.)?%s\s*\(\s*\)" % r, code_all) is not None
    ret = "retval" if scoped else ""
    fname = "_%s_in_%s%d" % (tok or "REGULAR_ID", r, 90000 + i)
    follow_extra[fname] = {EOR}
    kw_out.append('        [GrammarRule("%s")]' % r)
    kw_out.append("        private %s %s()" % ("ParserRuleReturnScope<IToken>" if scoped else "void", r))
    kw_out.append("        {")
    kw_out.append("            EnterRule(nameof(%s), %d);" % (r, 3000 + i))
    if scoped:
        kw_out.append("            var retval = new ParserRuleReturnScope<IToken>();")
        kw_out.append("            retval.Start = input.LT(1);")
    kw_out.append("            try")
    kw_out.append("            {")
    if tok:
        kw_out.append("                // %s : %s ;" % (r, tok))
    else:
        kw_out.append('                // %s : {input.LT(1).getText().equalsIgnoreCase("%s")}? REGULAR_ID ;' % (r, word))
        kw_out.append('                if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "%s"))' % word)
        kw_out.append("                {")
        kw_out.append("                    if (state.backtracking > 0) { state.failed = true; return%s; }" % (" " + ret if ret else ""))
        kw_out.append('                    throw new FailedPredicateException(input, nameof(%s), "input.LT(1).getText().equalsIgnoreCase(\\"%s\\")");' % (r, word))
        kw_out.append("                }")
    kw_out.append("                Match(input, %s, Follow.%s);" % (tok or "REGULAR_ID", fname))
    kw_out.append("                if (state.failed) return%s;" % (" " + ret if ret else ""))
    if scoped:
        kw_out.append("                retval.Stop = input.LT(-1);")
    kw_out.append("            }")
    kw_out.append("            catch (RecognitionException re)")
    kw_out.append("            {")
    kw_out.append("                ReportError(re);")
    kw_out.append("                Recover(input, re);")
    kw_out.append("            }")
    kw_out.append("            finally")
    kw_out.append("            {")
    kw_out.append("                LeaveRule(nameof(%s), %d);" % (r, 3000 + i))
    kw_out.append("            }")
    if scoped:
        kw_out.append("            return retval;")
    kw_out.append("        }")
    kw_out.append("")

with open(os.path.join(GRAMMARS, "PLSQLALLV1Parser.Keywords.Restored.cs"), "w", encoding="utf-8") as o:
    o.write("// Restored piece of the generated PL/SQL parser: the %d keyword rules that other rules call and that\n" % len(missing_keys))
    o.write("// were not shipped. Written by tools/antlr-restore/plsql/gen_parser.py in the pattern of the shipped\n")
    o.write("// *_key rules: a word the lexer reserves is matched by its token, any other word is a REGULAR_ID\n")
    o.write("// whose text must equal the word, ignoring case.\n")
    o.write("using Antlr.Runtime;\n\nnamespace Talmerex.VisualExpert.ParserV2.Grammars\n{\n    public partial class PLSQLALLV1Parser\n    {\n")
    o.write("\n".join(kw_out).rstrip() + "\n    }\n}\n")

# ---------------------------------------------------------------- token constants
# the lexer's token types that the parser names but does not declare (the parser's own are kept)
lex = lexer_tokens()
parser_consts = set()
for f, t in files:
    parser_consts.update(re.findall(r"public const int (\w+)\s*=", t))
words = set(re.findall(r"\b([A-Za-z_][A-Za-z_0-9]*)\b", code_all))
tok_missing = sorted((n for n in lex if n not in parser_consts and n in words and n != "EOF"), key=lambda n: lex[n])  # EOF: BaseParser.EOF
with open(os.path.join(GRAMMARS, "PLSQLALLV1Parser.Tokens.Restored.cs"), "w", encoding="utf-8") as o:
    o.write("// Restored piece of the generated PL/SQL parser: the token types it names and does not declare,\n")
    o.write("// with the values PLSQLALLV1Lexer gives them (the generated code also writes some integer literals\n")
    o.write("// as the token name of that value). Written by tools/antlr-restore/plsql/gen_parser.py.\n")
    o.write("namespace Talmerex.VisualExpert.ParserV2.Grammars\n{\n    public partial class PLSQLALLV1Parser\n    {\n")
    for n in tok_missing:
        o.write("        public const int %s = %d;\n" % (n, lex[n]))
    o.write("    }\n}\n")
MAXTOK = max(MAXTOK, max(lex.values()))

# ---------------------------------------------------------------- DFA pieces
alltext = "\n".join(t for f, t in files)
init = re.findall(r"new (DFA\d+)\(this, this\.(SpecialStateTransition\d+)\)", alltext)
declared = set(re.findall(r"class\s+(DFA\d+)\b", alltext))
has_ctor = set(re.findall(r"public\s+(DFA\d+)\s*\(\s*(?:global::)?(?:Antlr\.Runtime\.)?BaseRecognizer", alltext))
has_desc = set()
for f, t in files:
    # the text from one nested DFA class declaration to the next one in the same file
    heads = list(re.finditer(r"class\s+(DFA\d+)\b", t))
    for k, m in enumerate(heads):
        end = heads[k + 1].start() if k + 1 < len(heads) else len(t)
        if re.search(r"string\s+Description\b", t[m.end():end]):
            has_desc.add(m.group(1))
sst_defined = set(re.findall(r"\bint\s+(SpecialStateTransition\d+)\s*\(", alltext))

# alternatives per decision: the switch on the variable that receives dfaN.Predict(input)
alts = {}
descs = {}
for f, t in files:
    c = strip_comments(t)
    for m in re.finditer(r"(\w+)\s*=\s*(?:this\.)?dfa(\d+)\.Predict\(\s*[(\w)]*?(?:this\.)?input\s*\)*", c):
        var, n = m.group(1), int(m.group(2))
        sm = re.compile(r"switch\s*\(\s*%s\s*\)\s*\{" % re.escape(var)).search(c, m.end())
        if not sm or sm.start() - m.end() > 600:
            # no switch on the variable right after: the rule tests it with if (altN == 1);
            # the alternatives are then the value the variable starts with (int altN = K;)
            im = list(re.finditer(r"int\s+%s\s*=\s*(\d+)\s*;" % re.escape(var), c[max(0, m.start() - 2000):m.start()]))
            if im:
                alts[n] = max(alts.get(n, 0), int(im[-1].group(1)))
            continue
        i = sm.end(); depth = 1; j = i
        while j < len(c) and depth:
            if c[j] == '{': depth += 1
            elif c[j] == '}': depth -= 1
            j += 1
        # the case labels of this switch level only (nested switches belong to other decisions)
        cases = []
        depth = 0
        for cm in re.finditer(r"[{}]|case\s+(\d+)\s*:", c[i:j]):
            tok = cm.group(0)
            if tok == "{":
                depth += 1
            elif tok == "}":
                depth -= 1
            elif depth <= 1:
                cases.append(int(cm.group(1)))
        # an optional block's switch names only its first alternative: the other is the value
        # the variable starts with (int altN = K;)
        im = list(re.finditer(r"int\s+%s\s*=\s*(\d+)\s*;" % re.escape(var), c[max(0, m.start() - 2000):m.start()]))
        if im:
            cases.append(int(im[-1].group(1)))
        if cases:
            alts[n] = max(alts.get(n, 0), max(cases))
    for m in re.finditer(r"(\w+)\s*=\s*(?:this\.)?dfa(\d+)\.Predict\(\s*[(\w)]*?(?:this\.)?input\s*\)*", t):
        n = int(m.group(2))
        back = t[max(0, m.start() - 4000):m.start()]
        g = re.findall(r"//\s*\S*\.g4?:\d+:\d+:\s*(.*)", back)
        if g and n not in descs:
            descs[n] = g[-1].strip()

TABLE_TYPES = {"eotS": "const string {0} = \"\";", "eofS": "const string {0} = \"\";", "minS": "const string {0} = \"\";",
               "maxS": "const string {0} = \"\";", "acceptS": "const string {0} = \"\";", "specialS": "const string {0} = \"\";",
               "transitionS": "static readonly string[] {0} = new string[0];",
               "eot": "static readonly short[] {0};", "eof": "static readonly short[] {0};", "min": "static readonly char[] {0};",
               "max": "static readonly char[] {0};", "accept": "static readonly short[] {0};", "special": "static readonly short[] {0};",
               "transition": "static readonly short[][] {0};"}
table_used = {}
table_decl = set()
for f, t in files:
    c = strip_comments(t)
    for m in re.finditer(r"\b(DFA(\d+)_(eotS|eofS|minS|maxS|acceptS|specialS|transitionS|eot|eof|min|max|accept|special|transition))\b", c):
        table_used.setdefault("DFA" + m.group(2), set()).add((m.group(1), m.group(3)))
    for m in re.finditer(r"(?:const\s+string|static\s+readonly\s+[\w\[\]]+)\s+(DFA\d+_\w+)\b", c):
        table_decl.add(m.group(1))

dfa_out = []
for cls, sst in init:
    n = int(cls[3:])
    body = []
    missing_tables = sorted(x for x in table_used.get(cls, ()) if x[0] not in table_decl)
    if missing_tables:
        body.append("            // tables the class's other pieces name; they were not shipped (the prediction does not read them)")
        for name, kind in missing_tables:
            body.append("            " + TABLE_TYPES[kind].format(name))
        body.append("")
    if cls not in has_ctor:
        body.append("            public %s(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)" % cls)
        body.append("                : base(specialStateTransition)")
        body.append("            {")
        body.append("                this.recognizer = recognizer;")
        body.append("                this.decisionNumber = %d;" % n)
        body.append("            }")
        body.append("")
    if cls not in has_desc:
        d = descs.get(n, "decision %d" % n).replace("\\", "\\\\").replace('"', '\\"')
        body.append('            public override string Description { get { return "%s"; } }' % d)
        body.append("")
    if n in alts:
        body.append("            public override int Predict(IIntStream input)")
        body.append("            {")
        body.append("                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, %d, %d);" % (n, alts[n]))
        body.append("            }")
    else:
        body.append("            // InitDFAs creates this decision but no rule asks it for a prediction.")
    kw = "private partial class" if cls not in declared else "partial class"
    dfa_out.append("        %s %s%s" % (kw, cls, " : DFA" if cls not in declared else ""))
    dfa_out.append("        {")
    dfa_out.extend(body)
    dfa_out.append("        }")
    dfa_out.append("")

for cls, sst in init:
    if sst in sst_defined:
        continue
    dfa_out.append("        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>")
    dfa_out.append("        private int %s(DFA dfa, int s, IIntStream _input)" % sst)
    dfa_out.append("        {")
    dfa_out.append("            return -1;")
    dfa_out.append("        }")
    dfa_out.append("")

# rule methods a trial can re-run: methods whose first statement is EnterRule(name|"" , index)
runners = {}
dups = set()
PRIM = {"bool", "int", "string", "System.String", "System.Boolean", "System.Int32"}
for name, lst in meths.items():
    if len(lst) != 1:
        continue
    f, params, body = lst[0]
    m = re.search(r"(?:this\.)?EnterRule\(\s*(?:\"([^\"]*)\"|nameof\((\w+)\))\s*,\s*([^)]*)\)", body)
    if not m:
        continue
    rname = m.group(1) if m.group(1) is not None else m.group(2)
    args = []
    ok = True
    for p in [x.strip() for x in params.split(",") if x.strip()]:
        ptype = " ".join(p.split()[:-1])
        if ptype not in PRIM:
            ok = False
            break
        args.append("default(%s)" % ptype)
    if not ok:
        continue
    if rname:
        key = '"%s"' % rname
    else:
        idx = m.group(3).strip()
        if not re.fullmatch(r"\d+", idx):
            continue
        key = '"#%s"' % idx
    if key in runners:
        dups.add(key)
    runners[key] = "p => p.%s(%s)" % (name, ", ".join(args))
for k in dups:
    runners.pop(k, None)

with open(os.path.join(GRAMMARS, "PLSQLALLV1Parser.DFA.Restored.cs"), "w", encoding="utf-8") as o:
    o.write("// Restored piece of the generated PL/SQL parser: its DFA decisions. Written by\n")
    o.write("// tools/antlr-restore/plsql/gen_parser.py. The decision tables were not shipped; each decision\n")
    o.write("// predicts by trial (PLSQLALLV1Parser.Prediction.Restored.cs) with the number of alternatives its\n")
    o.write("// switch in the generated rule has.\n")
    o.write("using System;\nusing System.Collections.Generic;\nusing Antlr.Runtime;\n\n")
    o.write("namespace Talmerex.VisualExpert.ParserV2.Grammars\n{\n    public partial class PLSQLALLV1Parser\n    {\n")
    o.write("\n".join(dfa_out))
    maxdec = max([int(x) for x in re.findall(r"decisionCanBacktrack\[(\d+)\]", code_all)] + [0])
    if "decisionCanBacktrack" in code_all and not re.search(r"bool\[\]\s+decisionCanBacktrack", code_all):
        o.write("        /// <summary>Read only by the debug hooks (DebugEnterDecision); no decision is reported as backtracking.</summary>\n")
        o.write("        private static readonly bool[] decisionCanBacktrack = new bool[%d];\n\n" % (maxdec + 1))
    # the rule hooks the generated code calls (EnterRule_x/LeaveRule_x, Enter_x/Leave_x) and nobody
    # implements: the partial method declarations the generator emits for them, without bodies
    hooks = sorted(h for h in set(re.findall(r"\b((?:EnterRule|LeaveRule|Enter|Leave)_\w+)\s*\(\s*\)\s*;", code_all))
                   if h not in meths and not re.search(r"partial\s+void\s+%s\b" % h, code_all))
    if hooks:
        o.write("        // rule entry/exit hooks with no implementation\n")
        for h in hooks:
            o.write("        partial void %s();\n" % h)
        o.write("\n")
    o.write("        /// <summary>Rule methods by the name (or, for unnamed synpreds, #index) they pass to EnterRule;\n")
    o.write("        /// only rules whose arguments are plain values, called with default ones.</summary>\n")
    o.write("        private static readonly Dictionary<string, Action<PLSQLALLV1Parser>> ruleRunners = new Dictionary<string, Action<PLSQLALLV1Parser>>\n        {\n")
    for k in sorted(runners):
        o.write("            { %s, %s },\n" % (k, runners[k]))
    o.write("        };\n    }\n}\n")

# ---------------------------------------------------------------- Follow sets
LA = r"(?:LA\d+_\d+|input\.LA\(\s*\d+\s*\)|\(\(IIntStream\)input\)\.LA\(\s*\d+\s*\))"


def tokval(x):
    x = x.strip()
    if re.fullmatch(r"-?\d+", x):
        return int(x)
    x = x.split(".")[-1]
    return tokens.get(x)


def mentioned(region):
    """Token types a piece of generated code tests for or matches."""
    s = set()
    for a, b in re.findall(r">=\s*([\w.]+)\s*&&\s*" + LA + r"\s*<=\s*([\w.]+)", region):
        va, vb = tokval(a), tokval(b)
        if va is not None and vb is not None and 0 < va <= vb <= MAXTOK:
            s.update(range(va, vb + 1))
    for op, x in re.findall(LA + r"\s*(==)\s*([\w.]+)", region):
        v = tokval(x)
        if v is not None:
            s.add(v)
    for x in re.findall(r"\bcase\s+([\w.]+)\s*:", region):
        v = tokval(x)
        if v is not None and v > 3:
            s.add(v)
    return {v for v in s if 0 < v <= MAXTOK}


ELEM = re.compile(r"Match\(\s*input\s*,\s*([\w.]+)\s*,\s*Follow\.(\w+)\s*\)|PushFollow\(\s*Follow\.(\w+)\s*\)\s*;\s*(?:[\w.]+\s*=\s*)?(?:this\.)?(\w+)\s*\(")

elements = {}   # method -> list of (kind, token/rule, follow, start, end)
bodies = {}
for name, lst in meths.items():
    f, params, body = lst[0]
    b = strip_comments(body)
    bodies[name] = b
    el = []
    for m in ELEM.finditer(b):
        if m.group(1):
            el.append(("t", m.group(1), m.group(2), m.start(), m.end()))
        else:
            el.append(("r", m.group(4), m.group(3), m.start(), m.end()))
    elements[name] = el

first_memo = {}


def first(rule, seen=()):
    if rule in first_memo:
        return first_memo[rule]
    if rule in seen or rule not in elements:
        return set()
    el = elements[rule]
    b = bodies[rule]
    if not el:
        s = mentioned(b)
    else:
        s = mentioned(b[:el[0][3]]) | first_of(el[0], seen + (rule,))
    first_memo[rule] = s
    return s


def first_of(e, seen=()):
    if e[0] == "t":
        v = tokval(e[1])
        return {v} if v is not None and v > 0 else set()
    return first(e[1], seen)


follow = {}
for name, el in elements.items():
    b = bodies[name]
    for k, e in enumerate(el):
        if k + 1 < len(el):
            s = mentioned(b[e[4]:el[k + 1][3]]) | first_of(el[k + 1])
        else:
            s = mentioned(b[e[4]:]) | {EOR}
        follow.setdefault(e[2], set()).update(s)

refs = sorted(set(re.findall(r"Follow\.(\w+)", code_all)) | set(follow_extra))
for k, v in follow_extra.items():
    follow[k] = v


def bitset(s):
    words = [0] * ((MAXTOK // 64) + 1)
    for v in s:
        words[v // 64] |= 1 << (v % 64)
    while len(words) > 1 and words[-1] == 0:
        words.pop()
    return ", ".join("0x%XUL" % w for w in words)


with open(os.path.join(GRAMMARS, "PLSQLALLV1Parser.Follow.Restored.cs"), "w", encoding="utf-8") as o:
    o.write("// Restored piece of the generated PL/SQL parser: the FOLLOW sets used for error recovery. Written by\n")
    o.write("// tools/antlr-restore/plsql/gen_parser.py from the generated code: the set of a reference holds the\n")
    o.write("// token types the rule's code tests or matches between that element and the next one it matches,\n")
    o.write("// plus the FIRST tokens of that next element; the end-of-rule marker (1) where the element is the\n")
    o.write("// last the rule's code matches.\n")
    o.write("using Antlr.Runtime;\n\nnamespace Talmerex.VisualExpert.ParserV2.Grammars\n{\n    public partial class PLSQLALLV1Parser\n    {\n")
    o.write("        private static class Follow\n        {\n")
    for r in refs:
        s = follow.get(r, {EOR})
        o.write("            public static readonly BitSet %s = new BitSet(new ulong[] { %s });\n" % (r, bitset(s)))
    o.write("        }\n    }\n}\n")

print("tokens", len(tok_missing), "keys", len(missing_keys), "dfa classes", len(init), "missing sst", sum(1 for c, s in init if s not in sst_defined),
      "predict", len(alts), "runners", len(runners), "follow", len(refs), file=sys.stderr)
