#!/bin/bash
# Runs a command inside a private network namespace, with the stand-in DSP device (stubs/DspDevice) answering on a loopback
# address other than 127.0.0.1. Inside the namespace only lo exists (up, multicast on, 224.0.0.0/4 routed to it), so the
# program's device search and every packet stay on this machine. Needs root (ip netns) and mono.
#
#   stubs/netns.sh [--app DIR] [--ip ADDR] [--no-device] -- COMMAND [ARGS...]
#     --app DIR     the program's folder: the device takes its model from DIR/ModuleConfig.xml and runs DIR/topo/<TopoName>.dat
#     --ip ADDR     the device's address (default 127.0.0.2)
#     --no-device   only the namespace (and the player module)
#   Further device options (DspDevice.exe --help lists them) go in DSP_DEVICE_ARGS, e.g. "--licence invalid -v".
#   COMMAND sees DSP_DEVICE_IP (the device's address), DSP_NETNS (the namespace) and stubs/cmd first on PATH (a cmd.exe
#   stand-in for the program's "arp -d"). The device's log: DSP_DEVICE_LOG
#   (default /tmp/<namespace>-device.log). Exit status: COMMAND's.
#   The serial player module (stubs/PlayerModule, the command view's COM port device) runs on a pseudo-terminal that COMMAND
#   sees as each of this machine's serial port names (/dev/ttyS*, ttyUSB*, ttyACM*: bound over them in COMMAND's own mount
#   namespace, so no port of the machine is opened), with ModemLines preloaded for the port's modem signals. Its log
#   (what it received and sent): PLAYER_MODULE_LOG (default none).
#
# Other scripts may source this file and call: netns_up NAME; netns_device_start NAME IP APPDIR [ARGS...]; netns_down NAME.

NETNS_ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"

netns_up() {
    local ns="$1"
    ip netns add "$ns" || return 1
    ip netns exec "$ns" ip link set lo up &&
    ip netns exec "$ns" ip link set lo multicast on &&
    ip netns exec "$ns" ip route add 224.0.0.0/4 dev lo
}

netns_device_exe() {
    local exe
    exe=$(ls -t "$NETNS_ROOT"/stubs/DspDevice/bin/*/net48/DspDevice.exe 2>/dev/null | head -n 1)
    if [ -z "$exe" ]; then
        dotnet build "$NETNS_ROOT/stubs/DspDevice/DspDevice.csproj" -nologo -v q >&2 || return 1
        exe=$(ls -t "$NETNS_ROOT"/stubs/DspDevice/bin/*/net48/DspDevice.exe | head -n 1)
    fi
    echo "$exe"
}

# Starts the device in the namespace and waits until it listens; sets NETNS_DEVICE_PID.
netns_device_start() {
    local ns="$1" ip="$2" app="$3" exe
    shift 3
    exe=$(netns_device_exe) || return 1
    local log="${DSP_DEVICE_LOG:-/tmp/$ns-device.log}"
    local args=(--ip "$ip")
    [ -n "$app" ] && args+=(--app "$app")
    ip netns exec "$ns" mono "$exe" "${args[@]}" "$@" $DSP_DEVICE_ARGS > "$log" 2>&1 &
    NETNS_DEVICE_PID=$!
    for _ in $(seq 1 100); do
        if ip netns exec "$ns" ss -lun 2>/dev/null | grep -q "$ip:1177"; then
            echo "stand-in device on $ip (log: $log)" >&2
            return 0
        fi
        if ! kill -0 "$NETNS_DEVICE_PID" 2>/dev/null; then
            echo "stand-in device failed to start:" >&2
            cat "$log" >&2
            return 1
        fi
        sleep 0.1
    done
    echo "stand-in device did not start listening (log: $log)" >&2
    return 1
}

# Builds the player module and ModemLines with gcc where missing or older than their source, starts the module and sets
# NETNS_MODULE_PID and NETNS_MODULE_PTY (its port).
netns_module_start() {
    local src="$NETNS_ROOT/stubs/PlayerModule" bin="$NETNS_ROOT/stubs/PlayerModule/bin" fd
    if [ ! "$bin/PlayerModule" -nt "$src/PlayerModule.c" ] || [ ! "$bin/libModemLines.so" -nt "$src/ModemLines.c" ]; then
        mkdir -p "$bin" &&
        gcc -O2 -Wall -o "$bin/PlayerModule.$$" "$src/PlayerModule.c" && mv "$bin/PlayerModule.$$" "$bin/PlayerModule" &&
        gcc -shared -fPIC -O2 -Wall -o "$bin/libModemLines.so.$$" "$src/ModemLines.c" -ldl &&
        mv "$bin/libModemLines.so.$$" "$bin/libModemLines.so" || return 1
    fi
    exec {fd}< <(exec "$bin/PlayerModule" 2> "${PLAYER_MODULE_LOG:-/dev/null}")
    NETNS_MODULE_PID=$!
    read -r -t 10 -u "$fd" NETNS_MODULE_PTY
    exec {fd}<&-
    [ -n "$NETNS_MODULE_PTY" ] || { echo "stand-in player module did not start" >&2; return 1; }
}

netns_down() {
    local ns="$1"
    if [ -n "$NETNS_MODULE_PID" ]; then
        kill "$NETNS_MODULE_PID" 2>/dev/null
        NETNS_MODULE_PID=
    fi
    if [ -n "$NETNS_DEVICE_PID" ]; then
        kill "$NETNS_DEVICE_PID" 2>/dev/null
        wait "$NETNS_DEVICE_PID" 2>/dev/null
        NETNS_DEVICE_PID=
    fi
    ip netns del "$ns" 2>/dev/null
}

netns_main() {
    local app="" ip="127.0.0.2" device=1
    while [ $# -gt 0 ]; do
        case "$1" in
            --app) app="$(cd "$2" && pwd)" || return 2; shift 2 ;;
            --ip) ip="$2"; shift 2 ;;
            --no-device) device=0; shift ;;
            --) shift; break ;;
            *) echo "usage: $0 [--app DIR] [--ip ADDR] [--no-device] -- COMMAND [ARGS...]" >&2; return 2 ;;
        esac
    done
    [ $# -gt 0 ] || { echo "$0: no command given" >&2; return 2; }
    local ns="smartdsp-$$"
    netns_up "$ns" || { netns_down "$ns"; return 1; }
    trap 'netns_down "'"$ns"'"' EXIT
    trap 'exit 130' INT TERM
    if [ "$device" = 1 ]; then
        netns_device_start "$ns" "$ip" "$app" || return 1
    fi
    netns_module_start || return 1
    ip netns exec "$ns" env PATH="$NETNS_ROOT/stubs/cmd:$PATH" DSP_DEVICE_IP="$ip" DSP_NETNS="$ns" \
        LD_PRELOAD="$NETNS_ROOT/stubs/PlayerModule/bin/libModemLines.so${LD_PRELOAD:+ $LD_PRELOAD}" \
        sh -c 'for p in /dev/ttyS* /dev/ttyUSB* /dev/ttyACM*; do [ ! -e "$p" ] || mount --bind "$0" "$p" || exit 1; done; exec "$@"' \
        "$NETNS_MODULE_PTY" "$@"
}

if [ "${BASH_SOURCE[0]}" = "$0" ]; then
    netns_main "$@"
    exit $?
fi
