#!/usr/bin/env bash
# TaskManagerAdmin on this machine: installs what is missing, builds, then
#   ./run.sh test    runs the tests (SQL Server stand-in on a fresh database, FTP server, under Xvfb);
#                    further arguments go to nunit3-console, e.g. --where "class =~ StartTests"
#   ./run.sh start   starts the SQL Server stand-in, the FTP server and the program
set -euo pipefail
cd "$(dirname "$0")"
ROOT=$(pwd)
SQL_PORT=14330
FTP_PORT=2121
FTP_USER=taskftp
FTP_PASS=taskftp

install_missing() {
    local missing=""
    command -v mono >/dev/null || missing="$missing mono-complete"
    command -v Xvfb >/dev/null || missing="$missing xvfb"
    /usr/bin/python3 -c "import pyftpdlib" 2>/dev/null || missing="$missing python3-pyftpdlib"
    command -v xdg-open >/dev/null || missing="$missing xdg-utils"
    if [ -n "$missing" ]; then
        apt-get update -qq
        DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
    fi
}

pids=()
cleanup() { for p in "${pids[@]:-}"; do [ -n "$p" ] && kill "$p" 2>/dev/null || true; done; }
trap cleanup EXIT

need_display() {
    if [ -z "${DISPLAY:-}" ]; then
        local n=90
        while [ -e /tmp/.X$n-lock ]; do n=$((n + 1)); done
        Xvfb :$n -screen 0 1280x800x24 >/dev/null 2>&1 &
        pids+=($!)
        export DISPLAY=:$n
        sleep 1
    fi
}

install_missing
dotnet build stubs/SqlServer -c Release -nologo -v q
case "${1:-}" in
test)
    dotnet build tests -nologo -v q
    need_display
    console=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')nunit.consolerunner/3.16.3/tools/nunit3-console.exe
    home=$(mktemp -d) && mkdir -p "$home/.config"
    set +e
    HOME=$home mono "$console" tests/bin/Debug/net48/TaskManagerAdmin.Tests.dll --noresult --inprocess --labels=Before "${@:2}" | tee "$home/log.txt"
    code=${PIPESTATUS[0]}
    set -e
    sed -n 's/.*Test Count: [0-9]*, Passed: \([0-9]*\), Failed: \([0-9]*\).*/\1 passed, \2 failed/p' "$home/log.txt"
    exit $code
    ;;
start)
    dotnet build src -nologo -v q
    need_display
    mkdir -p .run/ftp/Attach .run/files
    dotnet stubs/SqlServer/bin/Release/net10.0/SqlServer.dll $SQL_PORT .run/Task_Manager.db db/Task_Manager.sql &
    pids+=($!)
    /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p $FTP_PORT -w -d .run/ftp -u $FTP_USER -P $FTP_PASS >/dev/null 2>&1 &
    pids+=($!)
    config="$HOME/.config"
    [ -d "$config" ] || config="$HOME"
    ini="$config\\Task_Setting.ini"
    if [ ! -f "$ini" ]; then
        printf '[Task_Manager]\nServerIP=127.0.0.1,%s\nMainFolder=%s\nuname=admin\n' $SQL_PORT "$ROOT/.run/files" > "$ini"
    fi
    grep -q '^AttachUser=' "$ini" || printf 'AttachUser=%s\nAttachPass=%s\n' $FTP_USER $FTP_PASS >> "$ini"
    sleep 2
    mono src/bin/Debug/net48/TaskManagerAdmin.exe
    ;;
*)
    echo "usage: ./run.sh test | start" >&2
    exit 2
    ;;
esac
