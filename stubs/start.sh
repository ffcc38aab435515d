#!/usr/bin/env bash
# Starts 温湿度测试 with its stand-ins: socat joins /tmp/ttyTH0 (the program's port) and
# /tmp/ttyTH1 like a cable, THDevice answers on /tmp/ttyTH1 as the sensor, and the program
# runs under Mono on the current DISPLAY with ptyshim.so in LD_PRELOAD.
# Arguments go to THDevice: [ADDRESS] [MODEL]. socat and THDevice end with the program.
set -e
cd "$(dirname "$0")/.."
bash stubs/setup.sh
dotnet build stubs/THDevice -nologo -v q
socat pty,raw,echo=0,link=/tmp/ttyTH0 pty,raw,echo=0,link=/tmp/ttyTH1 &
socat_pid=$!
trap 'kill $socat_pid $device_pid 2>/dev/null' EXIT
while [ ! -e /tmp/ttyTH0 ] || [ ! -e /tmp/ttyTH1 ]; do sleep 0.1; done
export LD_PRELOAD=$PWD/stubs/ptyshim.so
mono stubs/THDevice/bin/Debug/net48/THDevice.exe /tmp/ttyTH1 "$@" &
device_pid=$!
echo "温湿度测试: type /tmp/ttyTH0 as the serial port"
mono "src/温湿度测试/bin/Debug/net48/温湿度测试.exe"
