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
out=$(mktemp)
timeout 1500 xvfb-run -a env $shim dotnet test ccs30.slnx -c Release --no-build 2>&1 | tee "$out"
rc=${PIPESTATUS[0]}
awk '/Failed: .*Passed: / { gsub(",", ""); for (i = 1; i < NF; i++) { if ($i == "Failed:") f += $(i + 1); if ($i == "Passed:") p += $(i + 1) } }
     END { printf "%d passed, %d failed\n", p, f }' "$out"
rm -f "$out"
exit $rc
