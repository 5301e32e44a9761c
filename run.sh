#!/bin/bash
# Start command: builds the program and the stand-in DSP device, then runs the program against the device inside a private
# network namespace (stubs/netns.sh). The program shows on $DISPLAY when one is set, else under Xvfb.
# Log in with the device's user admin / admin. Extra device options: DSP_DEVICE_ARGS (e.g. "--licence invalid -v").
set -e
cd "$(dirname "$0")"
dotnet build 005_SmartWinUI/Smart.WinUI.csproj -nologo -v q
dotnet build stubs/DspDevice/DspDevice.csproj -nologo -v q
app=005_SmartWinUI/bin/Debug/net48
if [ -n "$DISPLAY" ]; then
    exec stubs/netns.sh --app "$app" -- env MONO_IOMAP=all mono "$app/Smart.WinUI.exe" "$@"
fi
exec stubs/netns.sh --app "$app" -- xvfb-run -a env MONO_IOMAP=all mono "$app/Smart.WinUI.exe" "$@"
