#!/usr/bin/env bash
# Stand-in for the station's serial devices (the CH1 instrument, the CH2 instrument and the barcode
# scanner): runs the command it is given with a pair of linked pseudo-terminals (socat) for each
# device and the ioctl wrapper of ptyioctl.c preloaded, so that Mono's SerialPort opens them.
# The program's side of each pair is $PORTS/CH1, $PORTS/CH2 and $PORTS/SCAN (the names to type into
# the port settings dialog); the device's side is the same name with .dev behind it. What it
# started stops when the command ends. Without socat or gcc the command runs as it is.
here=$(cd "$(dirname "$0")" && pwd)
PORTS=${PORTS:-/tmp/c_windows_1}
export PORTS
pids=()
if command -v socat >/dev/null && command -v gcc >/dev/null; then
    mkdir -p "$PORTS"
    gcc -shared -fPIC -O2 -o "$PORTS/ptyioctl.so" "$here/ptyioctl.c" -ldl
    for dev in CH1 CH2 SCAN; do
        rm -f "$PORTS/$dev" "$PORTS/$dev.dev"
        socat pty,raw,echo=0,link="$PORTS/$dev" pty,raw,echo=0,link="$PORTS/$dev.dev" &
        pids+=($!)
    done
    for dev in CH1 CH2 SCAN; do
        for _ in $(seq 50); do [ -e "$PORTS/$dev.dev" ] && break; sleep 0.1; done
    done
    export LD_PRELOAD="$PORTS/ptyioctl.so${LD_PRELOAD:+:$LD_PRELOAD}"
fi
"$@"
status=$?
[ ${#pids[@]} -gt 0 ] && kill "${pids[@]}" 2>/dev/null
exit $status
