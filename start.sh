#!/bin/bash
# Builds and starts the program under Mono on the current X display ($DISPLAY).
# A 1920x1080 display opens FMain, a 3840x2160 one FMain4k. ./start.sh FILE.wav plays FILE.wav as the sound input.
set -euo pipefail
wav=${1:+$(realpath "$1")}
cd "$(dirname "$0")"
dotnet build cylanex.sln -nologo -v q
# The stand-in server (backend, payment service, translator) on 127.0.0.1:5080, for as long as the program runs.
dotnet stubs/server/bin/Debug/net10.0/server.dll 5080 & server=$!
trap 'kill $server' EXIT
sed -i -E 's#(key="(ApiBaseUrl|ApiDomainUrl)" value=")[^"]*#\1http://127.0.0.1:5080/#; s#(key="PayBaseUrl" value=")[^"]*#\1http://127.0.0.1:5080#; s#(key="H5Url" value=")[^"]*#\1http://127.0.0.1:5080/h5/#' src/bin/Debug/net48/cylanex.exe.config
[ -z "$wav" ] || sed -i -E "s#(key=\"SoundInputWav\" value=\")[^\"]*#\1$wav#" src/bin/Debug/net48/cylanex.exe.config
for i in $(seq 100); do (: > /dev/tcp/127.0.0.1/5080) 2>/dev/null && break; sleep 0.2; done
export PATH="$PWD/stubs/explorer:$PATH"
export MONO_IOMAP=all
cd src/bin/Debug/net48
mono cylanex.exe
