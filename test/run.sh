#!/usr/bin/env bash
# Starts both servers on loopback, runs one check a job, and stops every process it started by its id.
cd "$(dirname "$0")/.."
passed=0; failed=0; pids=()
trap 'kill "${pids[@]}" 2>/dev/null' EXIT
rm -f bin/stdin && mkfifo bin/stdin && exec 3<>bin/stdin   # an open standard input keeps the servers up

start() {  # start bin/$1.exe and wait for its port $2
    mono bin/$1.exe <&3 > bin/$1.log 2>&1 & pids+=($!)
    for i in $(seq 50); do (exec 4<>/dev/tcp/127.0.0.1/$2) 2>/dev/null && return; sleep 0.2; done
}
check() {  # check NAME COMMAND...
    local name=$1; shift
    if "$@"; then passed=$((passed+1)); echo "PASS: $name"; else failed=$((failed+1)); echo "FAIL: $name"; fi
}

start server1 1234
start server2 1235
check "Server 2's worker sets the value it is handed to 70" timeout 60 mono bin/WorkerCheck.exe
timeout 60 mono bin/Client.exe < /dev/null > bin/Client.log 2>&1
check "the client sets 42 on Server 1 and reads it back" grep -q "Valor leido es : 42" bin/Client.log
echo "$passed passed, $failed failed"
[ $failed = 0 ]
