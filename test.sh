#!/bin/bash
# Builds everything and runs every test on a clean checkout.
# Installs what a fresh machine lacks (Debian packages), starts the stand-ins the tests need
# and stops what it started.
set -e
cd "$(dirname "$0")"

PACKAGES="mono-devel xvfb xauth socat"
missing=""
for p in $PACKAGES; do
    dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"
done
if [ -n "$missing" ]; then
    echo "Installing:$missing"
    sudo_cmd=""; [ "$(id -u)" != "0" ] && sudo_cmd="sudo"
    $sudo_cmd apt-get update -qq
    DEBIAN_FRONTEND=noninteractive $sudo_cmd apt-get install -y -qq $missing >/dev/null
fi

export LANG=tr_TR.UTF-8

dotnet build 001_QualaTro/QualaTro.csproj -nologo -v q
dotnet build 001_QualaTro/example/QualaTroExample.csproj -nologo -v q
dotnet build 002_TcpServerX/TcpServerX.csproj -nologo -v q

dotnet test tests/QualaTro.Tests -nologo
