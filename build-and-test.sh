#!/usr/bin/env bash
# Builds Talmerex.sln and runs every test: net10 test projects with `dotnet test`,
# net48 test projects under Mono with xunit.runner.console (windows on one Xvfb server).
set -euo pipefail
cd "$(dirname "$0")"

need=()
command -v mono >/dev/null 2>&1 || need+=(mono-complete)
command -v Xvfb >/dev/null 2>&1 || need+=(xvfb)
[ -e /usr/lib/libgdiplus.so ] || [ -e /usr/lib/x86_64-linux-gnu/libgdiplus.so.0 ] || need+=(libgdiplus)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi

export MONO_IOMAP=all DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1
dotnet build Talmerex.sln -nodeReuse:false -v:q -nologo

dotnet restore tools/net48/XunitConsoleRunner.proj -v:q >/dev/null
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"

# One X server for every net48 run: xvfb-run's start handshake can wait forever when Xvfb signals before the script waits.
display=$(for n in $(seq 90 140); do [ -e /tmp/.X$n-lock ] || [ -e /tmp/.X11-unix/X$n ] || { echo $n; break; }; done)
Xvfb ":$display" -screen 0 1280x1024x24 -nolisten tcp >/dev/null 2>&1 &
xvfb=$!
trap 'kill $xvfb 2>/dev/null || true' EXIT
for _ in $(seq 100); do [ -e "/tmp/.X11-unix/X$display" ] && break; sleep 0.1; done

passed=0; failed=0; status=0
for proj in $(dotnet sln Talmerex.sln list | grep -E '^tests/.*\.csproj$'); do
  name=$(basename "$proj" .csproj)
  # A run that hangs is stopped after 10 minutes. A run that ends with no summary line (Mono's WinForms and X11
  # now and then crash natively or hang) runs once more; a second such end counts as a failure.
  for attempt in 1 2; do
    rc=0
    if grep -q '<TargetFramework>net48</TargetFramework>' "$proj"; then
      dll="$(dirname "$proj")/bin/Debug/net48/$name.dll"
      out=$(DISPLAY=":$display" timeout 600 mono "$runner" "$dll" -noshadow 2>&1) || rc=$?
    else
      out=$(timeout 600 dotnet test "$proj" --no-build -nologo 2>&1) || rc=$?
    fi
    if grep -qE "Total: +[0-9]+" <<<"$out"; then break; fi
    echo "$name: no summary (exit $rc, attempt $attempt)"; tail -5 <<<"$out"
    if [ $attempt = 2 ]; then failed=$((failed + 1)); fi
  done
  [ $rc = 0 ] || status=1
  echo "$out" | grep -E "Passed!|Failed!|Total:|\[FAIL\]|error" || true
  if echo "$out" | grep -qE "Total: [0-9]+, Errors"; then
    t=$(echo "$out" | sed -nE 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+).*/\1 \2 \3 \4/p' | tail -1)
    read -r tt te tf ts <<<"${t:-0 0 0 0}"
    passed=$((passed + tt - te - tf - ts)); failed=$((failed + te + tf))
  else
    p=$(echo "$out" | sed -nE 's/.*Passed: +([0-9]+).*/\1/p' | head -1)
    f=$(echo "$out" | sed -nE 's/.*Failed: +([0-9]+),.*/\1/p' | head -1)
    passed=$((passed + ${p:-0})); failed=$((failed + ${f:-0}))
  fi
done
echo "$passed passed, $failed failed"
exit $status
