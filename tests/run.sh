#!/usr/bin/env bash
# Builds the program, the stand-in and the tests, then runs the tests under Xvfb against the
# stand-in for SQL Server, started on port 14331 (tests/App.config) with a fresh database file.
set -e
cd "$(dirname "$0")/.."
dotnet build stubs/SqlServer
dotnet build tests
database="$(mktemp -d)/Database1.db"
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll 14331 "$database" &
trap "kill $!" EXIT
for i in $(seq 50); do (: < /dev/tcp/127.0.0.1/14331) 2> /dev/null && break; sleep 0.2; done
MONO_WINFORMS_XIM_STYLE=disabled xvfb-run -a mono \
    "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/bin/Debug/net48/pokus_knihovna.Tests.dll
