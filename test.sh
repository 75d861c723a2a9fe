#!/usr/bin/env bash
# Installs what the tests need (Debian's packages), starts MariaDB, loads the schema, builds and
# runs the tests under Mono and Xvfb.
set -eo pipefail
cd "$(dirname "$0")"
if ! dpkg -s mono-complete xvfb xauth mariadb-server >/dev/null 2>&1; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete xvfb xauth mariadb-server
fi
service mariadb start
mysql < src/PelviTix.sql
# the tests use their own database, pelvitix_test (tests/PelviTix.Tests/App.config)
cat src/PelviTix.sql stubs/AccountView.sql | sed 's/pelvitix;$/pelvitix_test;/' | mysql
dotnet build tests/PelviTix.Tests
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
MONO_IOMAP=all xvfb-run -a mono --debug "$runner" tests/PelviTix.Tests/bin/Debug/net48/PelviTix.Tests.dll -noshadow | tee /tmp/pelvitix-tests.log
# Total: N, Errors: E, Failed: F, Skipped: S  ->  "tests: P passed, F failed"
grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*' /tmp/pelvitix-tests.log \
  | awk -F'[:,] *' '{ print "tests: " $2 - $4 - $6 " passed, " $4 + $6 " failed" }'
