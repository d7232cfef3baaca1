#!/usr/bin/env bash
# Sets everything up (preparar.sh), runs all the tests under Mono and Xvfb, and ends with
# "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")/.."
bash scripts/preparar.sh || exit 1
saida=$(mktemp)
# A modal message box would wait for ever under Xvfb: the run is bounded.
MONO_IOMAP=all timeout 1200 xvfb-run -a -s "-screen 0 1600x1000x24" dotnet test --no-build -nologo 2>&1 | tee "$saida"
codigo=${PIPESTATUS[0]}
resumo=$(grep -oE "Failed: *[0-9]+, *Passed: *[0-9]+" "$saida" | tail -1)
falhas=$(echo "$resumo" | grep -oE "Failed: *[0-9]+" | grep -oE "[0-9]+")
passes=$(echo "$resumo" | grep -oE "Passed: *[0-9]+" | grep -oE "[0-9]+")
echo "${passes:-0} passed, ${falhas:-0} failed"
[ -n "$resumo" ] || codigo=1
exit "$codigo"
