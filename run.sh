#!/usr/bin/env bash
# ./run.sh test     builds everything and runs the tests against local PostgreSQL and the stand-ins
#                   (further arguments go to dotnet test, e.g. --filter SystemLog)
# ./run.sh start    starts DOFWindows with the stand-in server it talks to
# ./run.sh example  runs the example of the two libraries against the local databases and stand-ins
set -euo pipefail
cd "$(dirname "$0")"
top=$PWD
run=$top/.run
mkdir -p "$run"
export MONO_IOMAP=all

pgdata=${TMPDIR:-/tmp}/domainsonfire-pg
pgport=5439
pgbin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -n 1)
psql_() { "$pgbin/psql" -h 127.0.0.1 -p $pgport -U postgres -v ON_ERROR_STOP=1 -q "$@"; }
as_postgres() { if [ "$(id -u)" = 0 ]; then su postgres -s /bin/sh -c "$*"; else sh -c "$*"; fi; }

# PostgreSQL on 127.0.0.1:5439, with both databases made afresh from the shipped files.
start_databases() {
    if ! as_postgres "'$pgbin/pg_ctl' -D '$pgdata' status" >/dev/null 2>&1; then
        rm -rf "$pgdata"
        mkdir -p "$pgdata"
        [ "$(id -u)" != 0 ] || chown postgres "$pgdata"
        as_postgres "'$pgbin/initdb' -D '$pgdata' -U postgres -A trust --no-locale -E UTF8" >/dev/null
        as_postgres "'$pgbin/pg_ctl' -D '$pgdata' -l '$pgdata/log' -w -o '-p $pgport -k /tmp -c listen_addresses=127.0.0.1' start" >/dev/null
        started_postgres=1
    fi
    for db in DomainsOnFire NortaNor; do
        psql_ -d postgres -c "DROP DATABASE IF EXISTS \"$db\"" -c "CREATE DATABASE \"$db\""
    done
    psql_ -d DomainsOnFire -f DomainsOnFireCore/src/Database/DomainsOnFire.sql
    psql_ -d DomainsOnFire -f examples/SampleData.sql
    psql_ -d NortaNor -f stubs/NortaNorDatabase/NortaNor.sql
}

answers() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

# Starts a server in the background and waits until it answers on its port.
serve() {
    local port=$1 log=$2
    shift 2
    if answers "$port"; then
        echo "port $port is taken: stop what an earlier run left there" >&2
        return 1
    fi
    "$@" >"$log" 2>&1 &
    pids+=($!)
    for _ in $(seq 100); do
        answers "$port" && return 0
        sleep 0.1
    done
    echo "nothing answers on port $port; see $log" >&2
    return 1
}

# What a run starts, it stops when it ends.
pids=()
started_postgres=
stop_all() {
    [ ${#pids[@]} = 0 ] || kill "${pids[@]}" 2>/dev/null || true
    [ -z "$started_postgres" ] || as_postgres "'$pgbin/pg_ctl' -D '$pgdata' -m fast stop" >/dev/null || true
}
trap stop_all EXIT

# The SMTP stand-in: Python's DebuggingServer prints each mail it accepts to .run/smtp.log.
start_smtp() {
    serve 2525 "$run/smtp.log" python3 -u -m smtpd -n -c DebuggingServer 127.0.0.1:2525
}

# The stand-in server of stubs/StandInServer: DofService, BELRELIOInteractions and the account
# server's fn_*.asp scripts; it prints mails and journal entries to .run/standin.log.
start_standin() {
    serve 8731 "$run/standin.log" mono stubs/StandInServer/bin/Debug/net48/StandInServer.exe
}

export PGOPTIONS='-c client_min_messages=warning'
case "${1:-}" in
    test)
        dotnet build DomainsOnFire.slnx
        start_databases
        start_smtp
        start_standin
        DOF_RUN=$run xvfb-run -a dotnet test DomainsOnFire.slnx --no-build "${@:2}"
        ;;
    start)
        dotnet build DOFWindows/DOFWindows.csproj
        dotnet build stubs/StandInServer/StandInServer.csproj
        start_standin
        if [ -n "${DISPLAY:-}" ]; then
            mono DOFWindows/bin/Debug/net48/DOFWindows.exe
        else
            xvfb-run -a mono DOFWindows/bin/Debug/net48/DOFWindows.exe
        fi
        ;;
    example)
        dotnet build examples/LibraryExample/LibraryExample.csproj
        dotnet build stubs/StandInServer/StandInServer.csproj
        start_databases
        start_smtp
        start_standin
        mono examples/LibraryExample/bin/Debug/net48/LibraryExample.exe
        ;;
    *)
        echo "usage: ./run.sh test|start|example" >&2
        exit 2
        ;;
esac
