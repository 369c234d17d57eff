#!/usr/bin/env python3
"""Second pass over 039: VELinkType and VEAttributeType names the 029 enums lack, pointed at the member
meant; appends to tools/enum-map/<Enum>.tsv. Run once from the repo root."""
import os, re
SRC = 'src/Talmerex.VisualExpert.VERuleEngine'
RULE_LINK = 'the link a rule adds for a finding (link.TypeOfLink = ...): the code-rule link kind'
M = {'VELinkType': {}, 'VEAttributeType': {}}
for n in ('VE_CALL_STATIC_CODE Uses DeclaredVariable Unused Params Unknown VEPB_ExtendsLink SQLStringRef Reference VariableReferenced '
          'References RuleViolation Violation PBRule PBRule80 ViolateCodeRule RULE_LINK_CALL CodeRulesLink RuleViolatedType '
          'RulePerformViolation LINK_DOCUMENTED_RULE PB_Code_Existence_Of_GOTO_Backwards PB_Code_MissingReturnStatementUnReachable').split():
    M['VELinkType'][n] = ('CodeRule', RULE_LINK)
for n in 'Calling CallType LINK_PBCALLPROCEDURE DependantMethodCall'.split():
    M['VELinkType'][n] = ('PBFunction', 'a PowerBuilder function call (dependant method-call link the rule inspects)')
M['VELinkType']['PlSqlGoLabels'] = ('PL_Label_Reference', 'PL/SQL GOTO label reference')
M['VELinkType']['ParserLinkType_Interface'] = ('TS_InterfaceBody_Reference', 'link from a SQL body to its interface (spec) item')
A = M['VEAttributeType']
A['IconOrImageIndex'] = ('DisplayIcon', 'the display icon index of an item')
A['DISPLAYICON'] = ('DisplayIcon', 'the display icon index of an item')
A['ComponentType'] = ('PB_DataType', 'data type of a system function parameter')
A['PBFunctionItem'] = ('PB_FunctionType', 'set (non-empty) on PowerBuilder scripts that are functions')
A['SourceExtractLinesCount'] = ('PB_TotalLines', 'stored line count of a PowerBuilder script')
A['LENGTH'] = ('Size', 'declared length of a variable/column')
A['VE_PB_ATTRIBUTE_DATATYPE'] = ('PB_DataType', 'PowerBuilder data type')
A['VE_PB_ATTRIBUTE_FUNCTION_PARAMETER_DATATYPE'] = ('PB_DataType', 'PowerBuilder data type of a function parameter')
A['PBLSize'] = ('PB_ComponentSize', 'size of a PowerBuilder library entry')
A['objlvl_description'] = ('Description', 'object-level description')
rows = {k: set() for k in M}
for root, d, fs in os.walk(SRC):
    for f in fs:
        if not f.endswith('.cs'): continue
        p = os.path.join(root, f); t = open(p, encoding='utf-8', newline='').read()
        def rep(m):
            e, n = m.group(1), m.group(2)
            if n in M[e]:
                rows[e].add((n,) + M[e][n]); return e + '.' + M[e][n][0]
            return m.group(0)
        nt = re.sub(r'\b(VELinkType|VEAttributeType)\.(\w+)', rep, t)
        if nt != t: open(p, 'w', encoding='utf-8', newline='').write(nt)
for e, rs in rows.items():
    fp = 'tools/enum-map/%s.tsv' % e; new = not os.path.exists(fp)
    with open(fp, 'a', encoding='utf-8') as fh:
        if new: fh.write('caller_name\tmember_used\twhy\n')
        for r in sorted(rs): fh.write('%s\t%s\t%s (039)\n' % r)
print({e: len(r) for e, r in rows.items()})
