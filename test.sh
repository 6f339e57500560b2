#!/bin/bash
# Builds everything and runs the tests under Mono (needs an X display: DISPLAY, e.g. an Xvfb).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build cylanex.sln -nologo -v q
export MONO_IOMAP=all
cd tests/bin/Debug/net48
mono "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" cylanex.Tests.dll -parallel none -noshadow
