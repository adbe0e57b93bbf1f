#!/usr/bin/env bash
# Runs the library's example (examples/Solritix.Example): builds everything, starts stubs/TaxService on
# 127.0.0.1:8702 (the library's solritix.user.cfg) with its sample data, runs the example, stops the stand-in.
set -eu
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build Enterprise.sln -nologo -v q
tax=stubs/TaxService/bin/Debug/net48
! (exec 3<>/dev/tcp/127.0.0.1/8702) 2>/dev/null || { echo "127.0.0.1:8702 is already in use" >&2; exit 1; }
mono "$tax/TaxService.exe" 8702 "$tax/sample-data.json" >/dev/null &
tax_pid=$!
trap 'kill $tax_pid' EXIT
for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/8702) 2>/dev/null && break; sleep 0.2; done
mono examples/Solritix.Example/bin/Debug/net48/Solritix.Example.exe
