#!/bin/bash
# Starts the program: ./run.sh [FORM]
# Builds if needed, starts the stand-ins that are not running (they keep running afterwards, with
# their data in .data/), then runs TcpServerX under Mono in the users' culture. FORM names a form
# class to open as the main window (e.g. frmServer).
set -e
cd "$(dirname "$0")"
. ./stubs/stand-ins.sh

install_packages
install_font
EXE=002_TcpServerX/bin/Debug/net48/TcpServerX.exe
if [ ! -f "$EXE" ] || [ -n "$(find 002_TcpServerX/src 002_TcpServerX/App.config 002_TcpServerX/TcpServerX.csproj -newer "$EXE" 2>/dev/null | head -1)" ]; then
    dotnet build 002_TcpServerX/TcpServerX.csproj -nologo -v q
fi
if [ ! -f "$EXE" ]; then
    echo "TcpServerX does not build into a program yet (see the Remove list in 002_TcpServerX/TcpServerX.csproj)."
    exit 1
fi
start_sqlserver .data/sqlserver
start_printer
start_webshop .data/webshop.log
STARTED_PIDS=""

export LANG=tr_TR.UTF-8
export MONO_IOMAP=all
exec mono "$EXE" "$@"
