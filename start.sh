#!/bin/bash
# Builds (if needed) and starts the program under Mono on the current X display ($DISPLAY).
# A 1920x1080 display opens FMain, a 3840x2160 one FMain4k.
set -euo pipefail
cd "$(dirname "$0")"
[ -f src/bin/Debug/net48/cylanex.exe ] || dotnet build src/cylanex.csproj -nologo -v q
export MONO_IOMAP=all
cd src/bin/Debug/net48
exec mono cylanex.exe
