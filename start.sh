#!/usr/bin/env bash
# Starts the program with its stand-ins: builds everything, starts stubs/EvrovelService on
# 127.0.0.1:8701 (the ServiceBaseUrl in EVROVEL.Main.exe.config) and stubs/TaxService on 127.0.0.1:8702
# (the library's solritix.user.cfg) with their sample data, then the program, under xvfb-run when
# there is no DISPLAY. The stand-ins end when the program ends.
set -eu
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build Enterprise.sln -nologo -v q
svc=stubs/EvrovelService/bin/Debug/net48
mono "$svc/EvrovelService.exe" 8701 "$svc/sample-data.json" &
svc_pid=$!
tax=stubs/TaxService/bin/Debug/net48
mono "$tax/TaxService.exe" 8702 "$tax/sample-data.json" &
tax_pid=$!
trap 'kill $svc_pid $tax_pid' EXIT
sleep 1
exe=EVROVEL.Main/bin/Debug/net48/EVROVEL.Main.exe
if [ -z "${DISPLAY:-}" ]; then xvfb-run -a mono "$exe"; else mono "$exe"; fi
