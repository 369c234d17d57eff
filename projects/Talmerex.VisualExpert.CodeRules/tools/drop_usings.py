#!/usr/bin/env python3
"""Drops from 039's files the `using` lines of namespaces that nothing this assembly can see declares
(no part, package or stand-in 039 references declares them, so no type of the file resolves from them)."""
import os, re, sys
SRC = 'src/Talmerex.VisualExpert.VERuleEngine'
DROP = set('''ActiproSoftware.Text Antlr4.Runtime GlobalEnumerator SAP.PowerBuilder.Core.Syntax Talmerex.VisualExpert.Analysis.Matching
Talmerex.VisualExpert.CSharp3.Model.Tokens Talmerex.VisualExpert.Common.Actions Talmerex.VisualExpert.Common.Code_Rule_Engine.Data
Talmerex.VisualExpert.Common.Collections Talmerex.VisualExpert.Common.Engines.Parsing Talmerex.VisualExpert.Common.ExceptionExtensions
Talmerex.VisualExpert.Common.Extensions Talmerex.VisualExpert.Common.Helpers Talmerex.VisualExpert.Common.Interface
Talmerex.VisualExpert.Common.Interfaces Talmerex.VisualExpert.Common.Intl Talmerex.VisualExpert.Common.Invariants
Talmerex.VisualExpert.Common.Log Talmerex.VisualExpert.Common.Script_Indexing Talmerex.VisualExpert.Common.Services
Talmerex.VisualExpert.Engine.Data Talmerex.VisualExpert.Engine.Model Talmerex.VisualExpert.Engine.Resources Talmerex.VisualExpert.Metrics
Talmerex.VisualExpert.Parser.Language Talmerex.VisualExpert.ParserManagerV2.API Talmerex.VisualExpert.ParserManagerV2.Linq
Talmerex.VisualExpert.ParserManagerV3 Talmerex.VisualExpert.ParserV2.Grammars.FindAndReplace Talmerex.VisualExpert.ParserV2.Lexer
Talmerex.VisualExpert.ParserV2.PowerBuilderParserV2 Talmerex.VisualExpert.ParserV3.ANTLR Talmerex.VisualExpert.ParserV3.Ast
Talmerex.VisualExpert.ParserV3.CodeParser Talmerex.VisualExpert.ParserV3.GenericRule Talmerex.VisualExpert.ParserV3.Grammars.Language
Talmerex.VisualExpert.ParserV3.Grammars.Lexeme Talmerex.VisualExpert.ParserV3.Model.ParserLink Talmerex.VisualExpert.ParserV3.Model.Tokens
Talmerex.VisualExpert.ParserV3.Model Talmerex.VisualExpert.ParserV3.PowerBuilder.Vx Talmerex.VisualExpert.ParserV3 Talmerex.VisualExpert.Parsers
Talmerex.VisualExpert.Plugin.Common Talmerex.VisualExpert.SourceBrowser Talmerex.VisualExpert.VELanguageCode.TSQL
Talmerex.VisualExpert.VisualPro.Common Talmerex.VisualExpert.VisualPro.CoreModule.Rules
Talmerex.VisualExpert.Common.Model.Server Talmerex.VisualExpert.Common.Compute Talmerex.VisualExpert.Common.Compute.Metrics
Talmerex.VisualExpert.Common.Compute.Metrics.Impacting Talmerex.VisualExpert.ParserV2.Model.SqlServer Talmerex.VisualExpert.ParserV2.Model.Oracle
Talmerex.VisualExpert.ParserV2.Model.Common Talmerex.VisualExpert.Common.Metrics Talmerex.VisualExpert.Common.DataProvider
Talmerex.VisualExpert.Parser.PB.Base Talmerex.VisualExpert.Common.Rule Talmerex.VisualExpert.Common.TransformCommandSPF
ParserV3 Talmerex.VisualExpert.Common.Search_Engine.SearchResult Talmerex.VisualExpert.Common.Engines.Parsing.ASTBuilderSPF'''.split())
n = 0
for root, d, files in os.walk(SRC):
    for f in files:
        if not f.endswith('.cs'): continue
        p = os.path.join(root, f)
        lines = open(p, encoding='utf-8', newline='').read().splitlines(keepends=True)
        def undeclared(l):
            # using N;  using static N;  using Alias = N;  (also indented, inside a namespace)
            m = re.match(r'^\s*using\s+(?:static\s+)?(?:\w+\s*=\s*)?([\w.]+)\s*;\s*$', l)
            return bool(m) and m.group(1) in DROP
        keep = [l for l in lines if not undeclared(l)]
        if len(keep) != len(lines):
            n += len(lines) - len(keep)
            open(p, 'w', encoding='utf-8', newline='').write(''.join(keep))
print('dropped', n)
