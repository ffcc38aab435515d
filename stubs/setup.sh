#!/usr/bin/env bash
# Installs what the program's run with the stand-ins and the tests need on a Debian machine
# (Mono, Xvfb, socat, a CJK font) and builds the modem-line shim stubs/ptyshim.so.
set -e
cd "$(dirname "$0")"
packages="mono-complete xvfb socat fonts-wqy-microhei"
if ! dpkg -s $packages >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $packages
fi
[ ptyshim.so -nt ptyshim.c ] || gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl
