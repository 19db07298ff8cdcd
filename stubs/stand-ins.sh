# Sourced by test.sh and run.sh: the Debian packages the program and its stand-ins need, and
# starting/stopping the stand-ins. SQL_PORT runs the SQL Server stand-in on another port than the
# one in 002_TcpServerX/App.config, SOAP_PORT the web shop's (the built config files are pointed at
# them).

PACKAGES="mono-devel xvfb xauth socat gss-ntlmssp cups cups-client printer-driver-cups-pdf poppler-utils fontforge-nox zbar-tools netcat-openbsd"

install_packages() {
    local missing="" p
    for p in $PACKAGES; do
        dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"
    done
    if [ -n "$missing" ]; then
        echo "Installing:$missing"
        local sudo_cmd=""; [ "$(id -u)" != "0" ] && sudo_cmd="sudo"
        $sudo_cmd apt-get update -qq
        DEBIAN_FRONTEND=noninteractive $sudo_cmd apt-get install -y -qq $missing >/dev/null
    fi
}

STARTED_PIDS=""

stop_started() {
    [ -n "$STARTED_PIDS" ] && kill $STARTED_PIDS 2>/dev/null || true
    STARTED_PIDS=""
}

# The SQL Server stand-in: its port is the one of DataSourceIpOrName in App.config, or SQL_PORT.
sqlserver_port() {
    if [ -n "$SQL_PORT" ]; then echo "$SQL_PORT"; return; fi
    sed -n 's/.*key="DataSourceIpOrName" value="[^,"]*,\([0-9]*\)".*/\1/p' 002_TcpServerX/App.config
}

# start_sqlserver DATAFOLDER [fresh]: starts the stand-in unless one answers on its port already;
# with "fresh" (the tests) a stand-in already on the port is an error, since its data is not fresh.
start_sqlserver() {
    local port; port=$(sqlserver_port)
    export NTLM_USER_FILE="$PWD/.data/ntlm_user"
    mkdir -p .data
    echo "WORKGROUP:tcpserverx:tcpserverx" > "$NTLM_USER_FILE"
    [ -n "$SQL_PORT" ] && point_built_configs "s/\(key=\"DataSourceIpOrName\" value=\"[^,\"]*,\)[0-9]*\"/\1$SQL_PORT\"/"
    if (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; then
        [ "$2" = fresh ] || return 0
        echo "Port $port is taken (a SQL Server stand-in left by ./run.sh?): stop it or set SQL_PORT."; return 1
    fi
    [ -f stubs/SqlServer/bin/Debug/net10.0/SqlServerStub.dll ] || dotnet build stubs/SqlServer/SqlServerStub.csproj -nologo -v q
    mkdir -p "$1"
    dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServerStub.dll "$port" "$1" > "$1.log" 2>&1 &
    STARTED_PIDS="$STARTED_PIDS $!"
    wait_listening "$1.log" "SQL Server"
}

# point_built_configs SED: the built config files (program, tests) get a port given on the command line.
point_built_configs() {
    local f
    for f in 002_TcpServerX/bin/Debug/net48/TcpServerX.exe.config tests/TcpServerX.Tests/bin/Debug/net48/TcpServerX.Tests.dll.config; do
        [ -f "$f" ] && sed -i "$1" "$f"
    done
    return 0
}

# wait_listening LOG NAME: waits until the stand-in just started writes "listening" into its log.
wait_listening() {
    local i
    for i in $(seq 1 100); do
        grep -q listening "$1" 2>/dev/null && return
        sleep 0.1
    done
    echo "The $2 stand-in did not start:"; cat "$1"; return 1
}

# The printer: a CUPS queue "PDF" that prints to PDF files in ~/PDF, the default printer.
start_printer() {
    pgrep -x cupsd >/dev/null || cupsd
    local i
    for i in $(seq 1 50); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.1; done
    lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -E -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
    lpoptions -d PDF >/dev/null
}

# The label's barcode font (stubs/BarcodeFont): made once into .data/fonts, put beside the program by
# the build, and installed as a user font, since libgdiplus draws no glyphs from a private collection.
install_font() {
    local ttf=.data/fonts/Code39AzaleaRegular2.ttf
    if [ ! -f "$ttf" ]; then
        mkdir -p .data/fonts
        sh stubs/BarcodeFont/code39font.sh "$ttf"
    fi
    if ! cmp -s "$ttf" "$HOME/.local/share/fonts/Code39AzaleaRegular2.ttf"; then
        mkdir -p "$HOME/.local/share/fonts"
        cp "$ttf" "$HOME/.local/share/fonts/"
        fc-cache "$HOME/.local/share/fonts"
    fi
}

# The web shop's order service: its port is the one of SoapUrl in App.config, or SOAP_PORT.
webshop_port() {
    if [ -n "$SOAP_PORT" ]; then echo "$SOAP_PORT"; return; fi
    sed -n 's/.*key="SoapUrl" value="http:\/\/[^:"]*:\([0-9]*\)[/"].*/\1/p' 002_TcpServerX/App.config
}

# start_webshop LOGFILE: starts the stand-in unless one answers on its port already.
start_webshop() {
    local port; port=$(webshop_port)
    [ -n "$SOAP_PORT" ] && point_built_configs "s/\(key=\"SoapUrl\" value=\"http:\/\/[^:\"]*:\)[0-9]*/\1$SOAP_PORT/"
    if (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; then return; fi
    mkdir -p "$(dirname "$1")"
    python3 stubs/WebShop/webshop.py "$port" > "$1" 2>&1 &
    STARTED_PIDS="$STARTED_PIDS $!"
    wait_listening "$1" "web shop"
}
