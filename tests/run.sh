#!/usr/bin/env bash
# The README's test command: builds LanmeRex and its tests, brings up the stand-ins (stubs/up.sh)
# with an Xvfb display where DISPLAY is unset, and runs the tests.
set -e
cd "$(dirname "${BASH_SOURCE[0]}")/.."
. stubs/up.sh
dotnet test tests/LanmeRex.Tests.csproj --filter "Category!=LAN"
# The LAN tests ping and search a network: only inside the private one of ../shared/netns-run,
# with a printer of its own there.
../shared/netns-run env -u PRINTER_DIR bash -c '. stubs/up.sh && dotnet test tests/LanmeRex.Tests.csproj --no-build --filter Category=LAN'
