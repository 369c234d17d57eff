#!/bin/sh
# Faster variant of check.sh once the engine (033) and the parsers (040) build: compiles only 025's sources against
# the built assemblies of the macro project's references (built once into the artifacts folder A) and prints every
# error of all phases. Usage (from the repository root): sh tools/macros-check/fast.sh [artifacts] [out-file]
set -e
A=${1:-/tmp/art-macros}
W=${W:-/tmp/macros-fast}
OUT=${2:-$W/errs.txt}
mkdir -p $W
P=projects/Talmerex.VisualExpert.Macros/Talmerex.VisualExpert.Macros.csproj
[ -f $W/refs.txt ] || { dotnet msbuild $P -p:ArtifactsPath=$A -p:UseArtifactsOutput=true -p:BuildProjectReferences=false \
  -t:ResolveAssemblyReferences -getItem:ReferencePath -nodeReuse:false > $W/refs.json
  python3 -c "import json; d=json.load(open('$W/refs.json')); open('$W/refs.txt','w').write('\n'.join(i['FullPath'] for i in d['Items']['ReferencePath']))"; }
python3 - "$W" <<'PY'
import sys, os, glob, re
w = sys.argv[1]; p = "projects/Talmerex.VisualExpert.Macros/Talmerex.VisualExpert.Macros.csproj"
s = open(p).read(); base = os.path.dirname(p); files = set()
for inc in re.findall(r'<Compile Include="([^"$]+)"', s): files |= set(glob.glob(os.path.normpath(os.path.join(base, inc)), recursive=True))
for rem in re.findall(r'<Compile Remove="([^"$]+)"', s): files -= set(glob.glob(os.path.normpath(os.path.join(base, rem)), recursive=True))
gu = os.path.join(w, "GlobalUsings.g.cs")
open(gu, "w").write("".join(f"global using {n};\n" for n in ["System", "System.Collections.Generic", "System.IO", "System.Linq", "System.Net.Http", "System.Threading", "System.Threading.Tasks"]))
open(os.path.join(w, "sources.txt"), "w").write("\n".join(sorted(os.path.abspath(f) for f in files) + [gu]) + "\n")
PY
[ -f $W/diag/diag.dll ] || dotnet build tools/macros-check/diag.csproj -nodeReuse:false -o $W/diag -v q > /dev/null
dotnet $W/diag/diag.dll $W/refs.txt $W/sources.txt /025_TalmerexVisualExpertMacros/ Talmerex.VisualExpert.Macros > "$OUT"
wc -l < "$OUT"
