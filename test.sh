#!/usr/bin/env bash
# Builds everything, starts the site (start.sh) on a loopback port of its own, runs the tests
# against it and stops the site, whatever the result. Exits non-zero when a test fails.
set -eu
cd "$(dirname "$0")"
export PORT=${TEST_PORT:-8180}
export SITE_URL=http://127.0.0.1:$PORT/
dotnet build -nologo -v q tests/SiteTests.csproj
./start.sh > tests/bin/site.log 2>&1 &
site=$!
trap 'kill $site; wait $site' EXIT
for i in $(seq 120); do
    curl -sf -o /dev/null "${SITE_URL}Multi.aspx" && break
    kill -0 $site 2>/dev/null || { cat tests/bin/site.log; exit 1; }
    sleep 1
done
mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/nunit.consolerunner/3.16.3/tools/nunit3-console.exe" tests/bin/SiteTests.dll --noresult
