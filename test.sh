#!/bin/bash
# Builds everything and runs every test on a clean checkout.
# Installs what a fresh machine lacks (Debian packages), starts the stand-ins the tests need
# and stops what it started.
set -e
cd "$(dirname "$0")"
. ./stubs/stand-ins.sh

install_packages
install_font

dotnet build 001_QualaTro/example/QualaTroExample.csproj -nologo -v q
dotnet build 002_TcpServerX/TcpServerX.csproj -nologo -v q
dotnet build stubs/SqlServer/SqlServerStub.csproj -nologo -v q
dotnet build tests/QualaTro.Tests -nologo -v q
dotnet build tests/TcpServerX.Tests -nologo -v q

# The tests run against fresh catalogs, in the users' culture.
rm -rf .data/test
trap stop_started EXIT
start_sqlserver .data/test/sqlserver fresh
start_printer
start_webshop .data/test/webshop.log

export LANG=tr_TR.UTF-8
export MONO_IOMAP=all
dotnet test tests/QualaTro.Tests --no-build -nologo
# A test stuck on a dialog fails the run instead of holding it.
timeout 30m xvfb-run -a dotnet test tests/TcpServerX.Tests --no-build -nologo
