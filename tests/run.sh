#!/bin/bash
# Builds everything and runs all tests under Mono; the last line is "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")/.."
dotnet build ccs30.slnx -c Release -nologo -v q || exit 1
if [ -f stubs/ptyshim.c ]; then
    gcc -shared -fPIC -O2 -o stubs/libptyshim.so stubs/ptyshim.c -ldl || exit 1
fi
# The pty shim is loaded into the test host and what it starts, not into Xvfb.
shim=""
if [ -f stubs/libptyshim.so ]; then shim=LD_PRELOAD=$PWD/stubs/libptyshim.so; fi
# Xvfb picks a free display itself and writes its number once it accepts clients (xvfb-run
# sometimes let the tests start before the server could be opened).
out=$(mktemp)
Xvfb -displayfd 3 -screen 0 1280x1024x24 -nolisten tcp 3>"$out" 2>/dev/null &
xvfb=$!
for i in $(seq 100); do [ -s "$out" ] && break; sleep 0.1; done
export DISPLAY=:$(cat "$out")
timeout 1500 env $shim dotnet test ccs30.slnx -c Release --no-build 2>&1 | tee "$out"
rc=${PIPESTATUS[0]}
kill $xvfb
awk '/Failed: .*Passed: / { gsub(",", ""); for (i = 1; i < NF; i++) { if ($i == "Failed:") f += $(i + 1); if ($i == "Passed:") p += $(i + 1) } }
     END { printf "%d passed, %d failed\n", p, f }' "$out"
rm -f "$out"
exit $rc
