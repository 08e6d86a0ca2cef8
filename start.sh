#!/usr/bin/env bash
# Builds and starts the program with the stand-ins from stubs/: the SQL Server stand-in on
# 127.0.0.1:14330 (orders kept in run/Order-management.db, made from the sample orders the first
# time) and the updater download on http://127.0.0.1:8000/. The program runs in the folder run/,
# where the upgrade dialog keeps updater.exe. Stopping the program stops the stand-ins.
set -e
cd "$(dirname "$0")"
dotnet build OrderQuerytool.slnx -v q
mkdir -p run
python3 stubs/sqlserver/tds_server.py --db run/Order-management.db stubs/sqlserver/sample.sql &
python3 -m http.server 8000 --bind 127.0.0.1 --protocol HTTP/1.1 --directory stubs/updater/bin/Debug/net48 &
trap 'kill $(jobs -p)' EXIT
cd run
LANG=C.UTF-8 MONO_IOMAP=all mono ../src/bin/Debug/net48/OrderQuerytool.exe
