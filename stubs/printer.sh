#!/bin/sh
# Starts the stand-in fiscal printer (FiscalPrinter/) and links to it, with socat, the serial
# port /dev/ttyS40 and the USB printer /dev/serial/by-id/usb-Custom_FiscalPrinter_FP000001-if00.
# Usage: stubs/printer.sh [CustomDLL|Custom] [tcp port]; Ctrl-C stops all three.
set -e
cd "$(dirname "$0")"
PROTOCOL=${1:-CustomDLL}
PORT=${2:-9100}
make -s
dotnet build -v q -nologo FiscalPrinter/FiscalPrinter.csproj >/dev/null
mkdir -p /dev/serial/by-id
trap 'trap - INT TERM EXIT; kill 0' INT TERM EXIT
mono FiscalPrinter/bin/Debug/net48/FiscalPrinter.exe "$PORT" "$PROTOCOL" &
socat pty,link=/dev/ttyS40,raw,echo=0 tcp:127.0.0.1:"$PORT",retry=50,interval=0.2 &
socat pty,link=/dev/serial/by-id/usb-Custom_FiscalPrinter_FP000001-if00,raw,echo=0 tcp:127.0.0.1:"$PORT",retry=50,interval=0.2 &
wait
