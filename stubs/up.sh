#!/usr/bin/env bash
# Brings up the stand-ins that LanmeRex's ports need on Linux (the README names them): builds the
# host libraries and the printer, then starts cupsd with a raw queue, the ptys, the printer and,
# where DISPLAY is unset, Xvfb.
# It may be run again while they run. Sourced, it also sets the environment the program needs.
set -e
stubs=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
out=$stubs/bin
# Each network namespace (../shared/netns-run makes one) gets a printer and a folder of its own.
ns=$(ip netns identify 2>/dev/null || true)
export PRINTER_DIR=${PRINTER_DIR:-/tmp/lanmerex-printer${ns:+-$ns}}
mkdir -p "$out" "$PRINTER_DIR" /dev/usb
gcc -shared -fPIC -o "$out/libmodemlines.so" "$stubs/host/modemlines.c" -ldl
gcc -shared -fPIC -o "$out/libwinspool.Drv.so" "$stubs/host/winspool.c"
gcc -shared -fPIC -o "$out/libkernel32.so" "$stubs/host/kernel32.c"
dotnet build "$stubs/printer/printer.csproj" -o "$out/printer" -v q -nologo >/dev/null

# The spooler: CUPS with a raw queue that delivers to the printer's driver port.
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 50); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.2; done
lpadmin -p LanmeRexPrinter -E -v socket://127.0.0.1:9101 2>/dev/null

# The ptys: the program's end at the device names, the printer's end in PRINTER_DIR.
pty() {
  pgrep -f "link=$1,? " >/dev/null && return
  [ -L "$1" ] && rm -f "$1"
  setsid socat "pty,raw,echo=0,link=$1" "pty,raw,echo=0,link=$PRINTER_DIR/$2.pty" </dev/null >/dev/null 2>&1 &
}
pty /dev/ttyUSB9 serial
pty /dev/usb/lp0 usb
pty /dev/lp0 lpt

# The printer starts where nothing answers on its TCP port.
if ! (exec 3<>/dev/tcp/127.0.0.1/9100) 2>/dev/null; then
  setsid dotnet "$out/printer/printer.dll" </dev/null >"$PRINTER_DIR/printer.log" 2>&1 &
fi
for i in $(seq 100); do grep -q "printer up" "$PRINTER_DIR/printer.log" 2>/dev/null && [ -e /dev/lp0 ] && break; sleep 0.1; done

export LD_PRELOAD=$out/libmodemlines.so
export LD_LIBRARY_PATH=$out${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}
export LANMEREX_BROADCAST=${LANMEREX_BROADCAST:-127.0.0.1}
# A display for the form: Xvfb where DISPLAY is unset.
if [ -z "$DISPLAY" ]; then
  export DISPLAY=:99
  pgrep -f "Xvfb :99" >/dev/null || (setsid Xvfb :99 -screen 0 1280x1024x24 </dev/null >/dev/null 2>&1 &)
  for i in $(seq 50); do [ -e /tmp/.X11-unix/X99 ] && break; sleep 0.2; done
fi
