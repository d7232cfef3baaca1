#!/usr/bin/env bash
# Sets everything up (preparar.sh) and starts the program, in Xvfb when there is no display.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/preparar.sh
exe=src/bin/Debug/net48/ExpAgrSus_Amazonia.exe
if [ -n "${DISPLAY:-}" ]; then
  MONO_IOMAP=all mono "$exe"
else
  MONO_IOMAP=all xvfb-run -a -s "-screen 0 1600x1000x24" mono "$exe"
fi
