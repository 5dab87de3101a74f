#!/usr/bin/env bash
# The test command: makes the test template database from src/db/schema.sql and the sample data, then runs
# the tests with a display (Xvfb when none is set). PostgreSQL must listen on 127.0.0.1 (user postgres).
set -euo pipefail
cd "$(dirname "$0")/.."
psql_() { psql -h 127.0.0.1 -U postgres -v ON_ERROR_STOP=1 -q "$@"; }
psql_ -d postgres -c "DROP DATABASE IF EXISTS voucher_test" -c "DROP DATABASE IF EXISTS voucher_tpl" -c "CREATE DATABASE voucher_tpl"
psql_ -d voucher_tpl -f src/db/schema.sql -f tests/data/sample.sql > /dev/null
if [ -z "${DISPLAY:-}" ]; then
  exec xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test tests/tests.csproj "$@"
fi
exec dotnet test tests/tests.csproj "$@"
