#!/bin/sh
# Stand-in for the mixer device (not the product): builds and starts it on a pty pair.
#   stubs/start-device.sh [start|stop|power-on] [stand-in options, e.g. --tcp 5000 --modules 2]
#   stubs/start-device.sh rf [B1..B8] | dip-reset [N] | key N [release] | ir C0 C1 C2 C3 [repeat]
# start (default): builds stubs/build/{device,ptyioctl.so} if missing or older than their sources, makes a pty pair with socat,
# links the program's end at $MIXER_PORT (default /dev/ttyUSB90, a name Mono's
# SerialPort.GetPortNames() lists), starts the stand-in on the other end in the background and
# prints the port name. The program must run with LD_PRELOAD=stubs/build/ptyioctl.so so that
# Mono's SerialPort accepts the pty (the script prints that line too).
# stop: ends the socat and the stand-in it started. power-on: the control board boots into its
# firmware loader, as when the device is switched on (for the control board firmware update).
# rf, dip-reset, key, ir: what the running device does by itself (an RF remote code; the DIP
# switch's factory reset; in debug mode, a front-panel key or an IR remote code; see
# device/Program.cs); each returns once the stand-in has taken it.
set -e
here=$(cd "$(dirname "$0")" && pwd)
port=${MIXER_PORT:-/dev/ttyUSB90}
run=${MIXER_RUN_DIR:-/tmp/mixer-standin$(echo "$port" | tr / -)}
build=$here/build
cmd=start
case "$1" in start|stop|power-on|rf|dip-reset|key|ir) cmd=$1; shift;; esac

stop() {
	for p in standin socat; do
		[ -f "$run/$p.pid" ] && kill "$(cat "$run/$p.pid")" 2>/dev/null || true
		rm -f "$run/$p.pid"
	done
}

case $cmd in
stop) stop; exit 0;;
power-on) touch "$run/power-on"; exit 0;;
rf|dip-reset|key|ir)
	echo "$*" >"$run/$cmd.new" && mv "$run/$cmd.new" "$run/$cmd"
	i=0
	while [ -e "$run/$cmd" ]; do
		i=$((i + 1)); [ $i -gt 100 ] && { echo "the stand-in did not take $cmd" >&2; exit 1; }
		sleep 0.1
	done
	exit 0;;
esac

if [ ! -f "$build/ptyioctl.so" ] || [ "$here/ioctl/ptyioctl.c" -nt "$build/ptyioctl.so" ]; then
	mkdir -p "$build"
	gcc -shared -fPIC -O2 -o "$build/ptyioctl.so" "$here/ioctl/ptyioctl.c" -ldl
fi
if [ ! -f "$build/device/MixerDeviceStandIn.exe" ] || [ -n "$(find "$here/device" -name '*.cs' -newer "$build/device/MixerDeviceStandIn.exe")" ]; then
	dotnet build "$here/device/MixerDeviceStandIn.csproj" -c Release -o "$build/device" >"$build/device-build.log" 2>&1 \
		|| { cat "$build/device-build.log"; exit 1; }
fi

stop
mkdir -p "$run"
socat pty,raw,echo=0,link="$port" pty,raw,echo=0,link="$run/device-end" >"$run/socat.log" 2>&1 &
echo $! >"$run/socat.pid"
i=0
while [ ! -e "$port" ] || [ ! -e "$run/device-end" ]; do
	i=$((i + 1)); [ $i -gt 50 ] && { echo "socat did not make $port" >&2; cat "$run/socat.log" >&2; exit 1; }
	sleep 0.1
done
mono "$build/device/MixerDeviceStandIn.exe" "$run/device-end" --dir "$run" "$@" >"$run/standin.log" 2>&1 &
echo $! >"$run/standin.pid"
i=0
until grep -q ready "$run/standin.log" 2>/dev/null; do
	i=$((i + 1)); [ $i -gt 100 ] && { echo "stand-in did not start" >&2; cat "$run/standin.log" >&2; exit 1; }
	sleep 0.1
done
echo "port: $port"
echo "run the program with: LD_PRELOAD=$build/ptyioctl.so"
