#!/bin/sh
# Lists the compile errors of part 025 while the engine (033) and the parsers (040) have no built assembly:
# compiles the sources of 033, 039, 040 and 025 together with Roslyn (every phase, so method bodies are checked
# even where declarations of other parts still fail) and prints the errors of 025's files.
# Usage (from the repository root): sh tools/macros-check/check.sh [out-file]   (default /tmp/macros-check/errs.txt)
set -e
ROOT=$(pwd)
W=/tmp/macros-check
OUT=${1:-$W/errs.txt}
mkdir -p $W
python3 tools/macros-check/make_inputs.py "$ROOT" "$W"
dotnet msbuild $W/check.csproj -restore -t:ResolveAssemblyReferences -getItem:ReferencePath -nodeReuse:false > $W/refs.json
python3 -c "import json,sys; d=json.load(open('$W/refs.json')); open('$W/refs.txt','w').write('\n'.join(i['FullPath'] for i in d['Items']['ReferencePath']))"
dotnet build tools/macros-check/diag.csproj -nodeReuse:false -o $W/diag -v q > /dev/null
dotnet $W/diag/diag.dll $W/refs.txt $W/sources.txt /025_TalmerexVisualExpertMacros/ > "$OUT"
wc -l < "$OUT"
