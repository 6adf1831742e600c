#!/usr/bin/env bash
# The README's start command: builds LanmeRex, brings up the stand-ins (stubs/up.sh) and runs the
# program under Mono (on Xvfb where DISPLAY is unset).
set -e
cd "$(dirname "${BASH_SOURCE[0]}")"
dotnet build LanmeRex.csproj -v q -nologo
. stubs/up.sh
exec mono bin/Debug/net48/LanmeRex.exe
