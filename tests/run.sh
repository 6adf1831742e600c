#!/usr/bin/env bash
# The README's test command: builds LanmeRex and its tests, brings up the stand-ins (stubs/up.sh)
# and an Xvfb display where DISPLAY is unset, and runs the tests.
set -e
cd "$(dirname "${BASH_SOURCE[0]}")/.."
. stubs/up.sh
if [ -z "$DISPLAY" ]; then
  export DISPLAY=:99
  pgrep -f "Xvfb :99" >/dev/null || { setsid Xvfb :99 -screen 0 1280x1024x24 </dev/null >/dev/null 2>&1 & sleep 1; }
fi
dotnet test tests/LanmeRex.Tests.csproj --filter "Category!=LAN"
# The LAN tests ping and search a network: only inside the private one of ../shared/netns-run,
# with a printer of its own there.
../shared/netns-run env PRINTER_DIR=/tmp/lanmerex-printer-lan bash -c '. stubs/up.sh && dotnet test tests/LanmeRex.Tests.csproj --no-build --filter Category=LAN'
