#!/usr/bin/env python3
"""Writes the inputs of check.sh into a work folder: check.csproj (only to resolve the references: the packages of
the engine, parser and macro projects, the built VisualExpert libraries and stand-ins), sources.txt (the sources of
033, 039, 040 and 025 as their projects compile them) and the implicit global usings."""
import glob, os, re, sys

root, work = sys.argv[1], sys.argv[2]
P = lambda p: os.path.join(root, p)
pk = {}
for proj in ["projects/Talmerex.VisualExpert.Engine/Talmerex.VisualExpert.Engine.csproj",
             "projects/Talmerex.VisualExpert/Talmerex.VisualExpert.csproj",
             "projects/Talmerex.VisualExpert.CodeRules/Talmerex.VisualExpert.CodeRules.csproj",
             "projects/Talmerex.VisualExpert.Macros/Talmerex.VisualExpert.Macros.csproj"]:
    if os.path.exists(P(proj)):
        pk.update(dict(re.findall(r'<PackageReference Include="([^"]+)" Version="([^"]+)"', open(P(proj)).read())))
pk.pop("Microsoft.Data.SqlClient", None)   # the stand-in is used instead
dlls = []
for name in ["Talmerex.VisualExpert.Common", "Talmerex.VisualExpert.AI.Common", "Talmerex.VisualExpert.AI.Runtime",
             "Talmerex.VisualExpert.Licence", "Talmerex.PACS.Runtime", "Talmerex.AutoUpdate.Runtime"]:
    dlls += glob.glob(P(f"projects/{name}/bin/Debug/*/{name}.dll"))
for d in glob.glob(P("stubs/*")):
    name = os.path.basename(d)
    dlls += glob.glob(f"{d}/bin/Debug/*/{name}.dll")
x = ['<Project Sdk="Microsoft.NET.Sdk">',
     '  <PropertyGroup><TargetFramework>net10.0-windows</TargetFramework><UseWPF>true</UseWPF><UseWindowsForms>true</UseWindowsForms>',
     '  <EnableWindowsTargeting>true</EnableWindowsTargeting><EnableDefaultCompileItems>false</EnableDefaultCompileItems></PropertyGroup>',
     '  <ItemGroup>']
x += [f'    <PackageReference Include="{k}" Version="{v}" />' for k, v in sorted(pk.items())]
x += ['  </ItemGroup>', '  <ItemGroup>'] + [f'    <Reference Include="{d}" />' for d in sorted(set(dlls))] + ['  </ItemGroup>', '</Project>']
open(os.path.join(work, "check.csproj"), "w").write("\n".join(x) + "\n")


def compiled(proj):
    """The Compile items of a project file: Include globs minus Remove globs (paths relative to the project)."""
    p = P(proj)
    base = os.path.dirname(p)
    s = open(p).read()
    files = set()
    for inc in re.findall(r'<Compile Include="([^"$]+)"', s):
        files |= set(glob.glob(os.path.normpath(os.path.join(base, inc)), recursive=True))
    for rem in re.findall(r'<Compile Remove="([^"$]+)"', s):
        files -= set(glob.glob(os.path.normpath(os.path.join(base, rem)), recursive=True))
    return files


src = set()
for proj in ["projects/Talmerex.VisualExpert.Engine/Talmerex.VisualExpert.Engine.csproj",
             "projects/Talmerex.VisualExpert/Talmerex.VisualExpert.csproj",
             "projects/Talmerex.VisualExpert.CodeRules/Talmerex.VisualExpert.CodeRules.csproj",
             "projects/Talmerex.VisualExpert.Macros/Talmerex.VisualExpert.Macros.csproj"]:
    if os.path.exists(P(proj)):
        src |= compiled(proj)
gu = os.path.join(work, "GlobalUsings.g.cs")
open(gu, "w").write("".join(f"global using {n};\n" for n in ["System", "System.Collections.Generic", "System.IO", "System.Linq",
                                                            "System.Net.Http", "System.Threading", "System.Threading.Tasks"]))
open(os.path.join(work, "sources.txt"), "w").write("\n".join(sorted(src) + [gu]) + "\n")
print(len(src), "sources,", len(dlls), "assemblies")
